/*
 * Controls one battle character: placement and camp, sorting order, floating damage and heal
 * numbers, and an HP bar on the childCanvasBuff canvas. InitRole must run first. It stores origin,
 * scale, camp, height and sorting values, which the attack-position properties, Play's knockout
 * offset and ResetOrderInLayer read. DisplayToBlood starts a coroutine that spawns a number prefab
 * and passes it to Play. Play sets sorting and text and starts the prefab's animation, whose end
 * callback destroys the text. ReSetting stops tweens, snaps back to origin and restarts the idle
 * animation a frame later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using System;
using System.Collections.Generic;
using DalneLio;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{

    public class RoleController : MonoBehaviour
    {
        /// <summary>
        /// The ±1 values multiply x offsets, so Left moves toward +x and Right toward -x. For
        /// example, origin x -376.8 on Left gives a CloseCombatPosition x of -176.8.
        /// </summary>
        public enum Camp
        {
            Left = 1,
            Right = -1
        }

        /// <summary>
        /// Holds the HP slider and the blood node that anchors heal and crit numbers.
        /// </summary>
        [HideInInspector]
        public BuffAbout childCanvasBuff;
        System.Collections.IEnumerator coroutine;
        [HideInInspector]
        string sortingLayer;
        [HideInInspector]
        int orderInLayer;


        /// <summary>
        /// Both setters overwrite OriginPosition itself, not the derived attack spot.
        /// </summary>
        public Vector3 CloseCombatPosition { get { return OriginPosition + new Vector3(200, 0, 0) * (int)MyCamp; } set { OriginPosition = value; } }
        public Vector3 FarRangeCombatPosition { get { return OriginPosition + new Vector3(450, 0, 0) * (int)MyCamp; } set { OriginPosition = value; } }
        /// <summary>
        /// Measured from the current position, not the origin: 460 units forward along the camp
        /// direction.
        /// </summary>
        public Vector3 KnockOutCombatPosition { get { return transform.localPosition + new Vector3(460, 0, 0) * (int)MyCamp; } }

        public Vector3 OriginPosition { get; set; }

        public Vector3 OriginScale { get; set; }

        public Camp MyCamp { get; set; }

        public int ID { get; set; }

        public Tween _hpTween;

        /// <summary>
        /// True gives an animated HP bar shown briefly after each update; false gives a bar that
        /// stays visible and is set directly.
        /// </summary>
        bool _IsPlayerOffensive = true;

        /// <summary>
        /// value is a slider fraction. In offensive mode the previous hide call is killed before a
        /// new one starts, so rapid hits keep the bar visible until 1 second after the last one.
        /// </summary>
        public void UpdateHp(float value)
        {
            if (_IsPlayerOffensive)
            {
                float oldValue = childCanvasBuff._HpSlider.value;
                float newValue = value;

                DOTween.To((temp) =>
                {
                    childCanvasBuff._HpSlider.value = temp;
                }, oldValue, newValue, CombatPlayerHeadItemView.AnimationTime);

                TweenExtensions.Kill(_hpTween);

                childCanvasBuff._HpSlider.gameObject.SetActive(true);
                _hpTween = DOVirtual.DelayedCall(1f, () =>
                {
                    childCanvasBuff._HpSlider.gameObject.SetActive(false);
                });
            }
            else
            {
                childCanvasBuff._HpSlider.value = value;
            }
        }

        /// <summary>
        /// Stops a pending hide call from running after this object is gone.
        /// </summary>
        void OnDestroy()
        {
            if (_hpTween != null)
            {
                TweenExtensions.Kill(_hpTween);
            }
        }

        /// <summary>
        /// Only the non-offensive mode shows the bar now; offensive mode leaves visibility to
        /// UpdateHp.
        /// </summary>
        public void InitHp(bool isPlayerOffensive, float value)
        {
            _IsPlayerOffensive = isPlayerOffensive;
            if (!isPlayerOffensive)
            {
                childCanvasBuff._HpSlider.value = value;
                childCanvasBuff._HpSlider.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Role height from InitRole; Play uses it to lower knockout numbers.
        /// </summary>
        float heigh;

        public void InitRole(int ID, string sortingLayer, int orderInLayer, float h, Vector3 OriginPosition, Vector3 OriginScale, Camp MyCamp)
        {
            this.ID = ID;
            this.sortingLayer = sortingLayer;
            this.orderInLayer = orderInLayer;

            this.OriginPosition = OriginPosition;
            this.OriginScale = OriginScale;

            this.MyCamp = MyCamp;

            heigh = h;

            transform.localPosition = OriginPosition;
            transform.localScale = OriginScale;

            ResetOrderInLayer();
        }

        /// <summary>
        /// Count consecutive crit displays; any heal or normal number resets them. The first crit
        /// in a run uses Play, and later ones use PlayAnim.
        /// </summary>
        bool m_isCri = false;
        int m_isCriIndex = 0;
        //公共的伤害显示
        public void DisplayToBlood(float damageValue, bool offensive, bool isKnockOut = false, bool isCri = false)
        {
            // Each call overwrites coroutine, so every text's end callback stops whichever
            // coroutine was started most recently.
            coroutine = Display(damageValue, offensive, isKnockOut, isCri);
            StartCoroutine(coroutine);
        }

        IEnumerator Display(float damageValue, bool offensive, bool isKnockOut, bool isCri = false)
        {
            // A positive value always takes the heal prefab, even with isCri set, and ends the
            // crit run. isCri with a value of 0 or less takes the crit prefab. Everything else
            // takes the normal prefab.
            if (isCri || damageValue > 0)
            {
                GameObject prefab;
                if (damageValue > 0)
                {
                    m_isCri = false;
                    m_isCriIndex = 0;
                    prefab = Resources.Load<GameObject>(Const.HealScoreFlashPrefab);
                }
                else
                {
                    m_isCri = true;
                    m_isCriIndex++;
                    prefab = Resources.Load<GameObject>(Const.CriScoreFlashPrefab);
                }

                GameObject text = GameObject.Instantiate(prefab);
                text.transform.SetParent(transform, false);
                // Heal and crit numbers appear at the blood node. Normal numbers get a random
                // integer offset, x from -60 to 159 and y from -25 to 24.
                text.transform.position = childCanvasBuff._bloodNode.transform.position;
                text.gameObject.SetActive(false);

                Play(text, offensive, damageValue, isKnockOut);

                // The text is already animating; this only delays the coroutine's end.
                yield return new WaitForSeconds(0.15f);
            }
            else
            {
                m_isCri = false;
                m_isCriIndex = 0;

                GameObject prefab = Resources.Load<GameObject>(Const.ScoreFlashPrefab);
                GameObject text = GameObject.Instantiate(prefab);
                text.transform.SetParent(transform, false);
                text.transform.localPosition = Vector3.zero;
                text.gameObject.SetActive(false);

                float xRandom = UnityEngine.Random.Range(-60, 160);
                float yRandom = UnityEngine.Random.Range(-25, 25);
                text.transform.localPosition = new Vector3(text.transform.localPosition.x + xRandom, text.transform.localPosition.y + yRandom);

                Play(text, offensive, damageValue, isKnockOut);

                yield return new WaitForSeconds(0.15f);
            }
        }

        void Play(GameObject text, bool offensive, float damageValue, bool isKnockOut)
        {
            // Mirrors the text horizontally when offensive is false.
            text.transform.localScale = new Vector3(offensive ? 1 : -1, 1, 1);

            if (isKnockOut)
            {
                // Lowers the text by half the scaled height: height 300 at scale 0.5 drops it 75.
                float downValue = heigh * this.gameObject.transform.localScale.y * 0.5f;
                text.transform.localPosition = new Vector3(text.transform.localPosition.x, text.transform.localPosition.y - downValue);
                text.gameObject.layer = SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex;
            }

            text.GetComponent<Canvas>().overrideSorting = true;
            text.GetComponent<Canvas>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            text.GetComponent<Text>().text = damageValue.ToString();
            // Cancels the role's scale: at a parent scale of 0.5 the text is scaled by 2, using
            // the y scale for every axis.
            text.transform.localScale = text.transform.localScale / text.transform.parent.localScale.y;

            // m_isCriIndex was already incremented in Display, so 1 means the first crit of a run.
            if (m_isCri && m_isCriIndex == 1)
            {
                if (text.GetComponent<CriScoreAnimation>() != null)
                {
                    text.GetComponent<CriScoreAnimation>().Play(offensive, delegate
                    {
                        Destroy(text);
                        StopCoroutine(coroutine);
                    });
                }
            }
            else if (m_isCri && m_isCriIndex > 1)
            {
                if (text.GetComponent<CriScoreAnimation>() != null)
                {
                    text.GetComponent<CriScoreAnimation>().PlayAnim(offensive, delegate
                    {
                        Destroy(text);
                        StopCoroutine(coroutine);
                    });
                }
            }
            else
            {
                text.GetComponent<IScoreAnimation>().Play(offensive, delegate
                    {
                        Destroy(text);
                        StopCoroutine(coroutine);
                    });
            }
        }

        /// <summary>
        /// Kills tweens targeting this GameObject without completing them, then resets position
        /// before the idle animation restarts.
        /// </summary>
        public void ReSetting()
        {
            DOTween.Kill(gameObject, false);
            transform.localPosition = OriginPosition;
            CoroutineUtil.StartMonoCoroutine(AnimationToIdle());
        }

        /// <summary>
        /// Without a SetMaterialRenderQueue component, the renderer gets CombatView's default order
        /// and a coroutine adds the component with orderInLayer and sortingLayer. Otherwise the
        /// existing component is updated, with orderInLayer used as its render queue value.
        /// </summary>
        public void ResetOrderInLayer()
        {
            SetMaterialRenderQueue temp = GetComponent<SetMaterialRenderQueue>();

            if (temp == null)
            {
                GetComponent<Renderer>().sortingOrder = Singleton<CombatView>.Instance.roleDefaultOrderInLayer;
                CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(gameObject, orderInLayer, sortingLayer));
            }
            else
            {
                temp.RenderQueueValue = orderInLayer;
                temp.RenderSortingLayerName = sortingLayer;
            }
        }

        IEnumerator AnimationToIdle()
        {
            // Waits one frame, then loops "combat_idle" on track 0.
            yield return null;
            SkeletonAnimation anima = GetComponent<SkeletonAnimation>();
            anima.state.SetAnimation(0, "combat_idle", true);
        }
    }
}
