/*
 * Zooms the battle into a knock-out view and back. KnockOutStart tilts and offsets the main
 * camera, scales every role by 1.4 and moves it to the SpinesLayerManager default slots. It also
 * turns on the camera blur and moves the roles to the top UI layer. KnockOutBack reverses this:
 * the camera returns to zero, scales are divided by 1.4, roles return to their RoleController
 * origin, and the blur is tweened down and disabled. Each role's layer, sorting layer and slot
 * render queue are then restored. Calls must alternate, Start then Back, because both scale
 * relative to the current value.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;
using UnityStandardAssets.ImageEffects;

namespace DalneLio.Px
{

    public class KnockOutHandle : MonoBehaviour
    {
        /// <summary>
        /// offensive picks the tilt direction. The two branches mirror each other's Y offset and
        /// rotation.
        /// </summary>
        public void KnockOutStart(bool offensive, List<GameObject> ourRoles, List<GameObject> otherRoles, UnityAction CallBack = null)
        {
            float time = 0.2f;

            if (offensive)
            {
                Camera.main.transform.DOLocalMove(new Vector3(0, -0.05f, 0.1f), time);
                Camera.main.transform.DOLocalRotate(new Vector3(-7.503871e-08f, -3.975693e-16f, 6.800001f), time);
            }
            else
            {
                Camera.main.transform.DOLocalMove(new Vector3(0, +0.05f, 0.1f), time);
                Camera.main.transform.DOLocalRotate(new Vector3(7.503871e-08f, 3.975693e-16f, -6.800001f), time);
            }


            for (int i = 0; i < ourRoles.Count; i++)
            {
                // Multiplies the current scale, so 1 becomes 1.4 here and KnockOutBack divides it
                // back to 1.
                ourRoles[i].transform.DOScale(ourRoles[i].transform.localScale * 1.4f, time);
                // Role i takes slot i, so a list must not be longer than the position arrays.
                ourRoles[i].transform.DOLocalMove(Singleton<SpinesLayerManager>.Instance.characterDefaultPos[i], time);
            }

            for (int i = 0; i < otherRoles.Count; i++)
            {
                var tRenderer = otherRoles[i].GetComponent<MeshRenderer>().bounds.size;
                otherRoles[i].transform.DOScale(otherRoles[i].transform.localScale * 1.4f, time);
                otherRoles[i].transform.DOLocalMove(Singleton<SpinesLayerManager>.Instance.othorCharacterDefaultPos[i], time);
            }

            // KnockOutBack fades this blur down and switches it off again.
            Camera.main.GetComponent<Blur>().enabled = true;
            TipsUtility.Hide();


            //setUI
            for (int i = 0; i < ourRoles.Count; i++)
            {
                CharacterUI2Main(ourRoles[i]);
            }

            for (int i = 0; i < otherRoles.Count; i++)
            {
                CharacterUI2Main(otherRoles[i]);
            }

            // The callback is delayed by the same 0.2 s as the tweens, so it runs when they
            // finish.
            if (CallBack != null)
            {
                DOVirtual.DelayedCall(time, () => {
                    CallBack();
                }).SetAutoKill();
            }
        }

        /// <summary>
        /// 渲染队列的处理
        /// </summary>
        /// <param name="offensive"></param>
        /// <param name="ourRoles"></param>
        /// <param name="otherRoles"></param>
        void RolesLayerHandle(bool offensive, List<GameObject> ourRoles, GameObject otherRoles)
        {
            if (offensive)
            {
                otherRoles.GetComponent<SetMaterialRenderQueue>().RenderQueueValue= RolesLayerMax(ourRoles,false)-1;
            }
            else
            {
                otherRoles.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = RolesLayerMax(ourRoles, true) + 1;
            }
        }

        /// <summary>
        /// 获取图层最大值
        /// </summary>
        /// <param name="ourRoles"></param>
        /// <param name="isMax"></param>
        /// <returns></returns>
        int RolesLayerMax(List<GameObject> ourRoles,bool isMax)
        {
            // Seeds the search with the first role, so ourRoles must be non-empty.
            int LayerValue = ourRoles[0].GetComponent<SetMaterialRenderQueue>().RenderQueueValue;
            for (int i = 1; i < ourRoles.Count; i++)
            {
                var temp = ourRoles[i].GetComponent<SetMaterialRenderQueue>().RenderQueueValue;

                if (isMax)
                {
                    if (temp > LayerValue) LayerValue = temp;
                }
                else
                {
                    if (temp < LayerValue) LayerValue = temp;
                }


            }
            return LayerValue;
        }

        public void KnockOutBack(List<GameObject> ourRoles, List<GameObject> otherRoles, UnityAction CallBack = null)
        {
            float time = 0.2f;

            Camera.main.transform.DOLocalMove(new Vector3(0, 0, 0), time);
            Camera.main.transform.DOLocalRotate(Vector3.zero, time);

            for (int i = 0; i < ourRoles.Count; i++)
            {
                ourRoles[i].transform.DOScale(ourRoles[i].transform.localScale / 1.4f, time);
                Vector3 tPos = ourRoles[i].GetComponent<RoleController>().OriginPosition;
                ourRoles[i].transform.DOLocalMove(tPos, time);
            }

            for (int i = 0; i < otherRoles.Count; i++)
            {
                otherRoles[i].transform.DOScale(otherRoles[i].transform.localScale / 1.4f, time);
                Vector3 tPos = otherRoles[i].GetComponent<RoleController>().OriginPosition;
                otherRoles[i].transform.DOLocalMove(tPos, time);
            }


            // Tweens blur spread from 0.6 to 0. Iterations follow as (int)(x*5): 3 at 0.6, 1 at
            // 0.3 and 0 at the end.
            DOTween.To(delegate (float x)
            {
                Camera.main.GetComponent<Blur>().blurSpread = x;
                Camera.main.GetComponent<Blur>().iterations = (int)(x * 5);
            }, 0.6f, 0, time).SetEase(Ease.InCirc).OnComplete(() =>
            {
                // Restores the default spread and iterations before disabling. The next
                // KnockOutStart then blurs at full strength.
                Camera.main.GetComponent<Blur>().blurSpread = 0.6f;
                Camera.main.GetComponent<Blur>().iterations = 3;
                Camera.main.GetComponent<Blur>().enabled = false;

                for (int i = 0; i < ourRoles.Count; i++)
                {
                    // Index i picks from charDefaultRenderQueue, which has six entries. Our role i
                    // and other role i get the same queue.
                    CharacterMain2UI(ourRoles[i], i);
                }
                for (int i = 0; i < otherRoles.Count; i++)
                {
                    CharacterMain2UI(otherRoles[i], i);
                }

                if (CallBack != null)
                {
                    // Runs one more 0.2 s after the blur ends, about 0.4 s after the call.
                    DOVirtual.DelayedCall(time, () => {
                        CallBack();
                    }).SetAutoKill();
                }
            });

        }

        private void CharacterMain2UI(GameObject CharObj, int i)
        {
            CharObj.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.UILayersIndex);
            // FindChild looks for a direct child with that name. The score flash is kept on the
            // top UI layer so it stays above the role.
            var tflash = CharObj.transform.FindChild("ScoreFlash(Clone)");
            if (tflash != null)
                tflash.gameObject.layer = SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex;
            CharObj.GetComponent<Renderer>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            CharObj.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue[i];

        }

        /// <summary>
        /// Reverse of CharacterMain2UI, except that the render queue is left as it is.
        /// </summary>
        private void CharacterUI2Main(GameObject CharObj)
        {
            CharObj.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex);
            CharObj.GetComponent<Renderer>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.DefaultSLName;
        }
    }
}
