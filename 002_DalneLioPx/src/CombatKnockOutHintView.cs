/*
 * Plays a finisher banner for a hero. Awake looks up three child images by name.
 * StartCombatKnockOutHint resets those images, fills them with the first role's feature art and
 * font sprite from the loaded character bundle, and animates them through one DOTween sequence
 * whose callback fires at two seconds. A separate path, from InAnimation to OutAnimation, slides
 * roleImages in and then out with a delay per role; when it is done it hides this object and
 * invokes the stored callback.
 */
using Spine.Unity;

namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;
    using com.zenvovex.slg.logic.core.feature.position;
    using UnityEngine.Events;

    /// <summary>
    /// 必杀提示视图
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CombatKnockOutHint ")]
    public class CombatKnockOutHintView : MonoBehaviour
    {
        [SerializeField]
        private Image bgImage;
  
        [SerializeField]
        private GameObject[] roleImages;

        [SerializeField]
        private GameObject bishaTextFx;
  

        private Spine.AnimationState.StartEndDelegate dele;

        private UnityAction _callBackAction;

        private bool _isOffensive;

        private int _groupNum;


        float bgImageDisplayTime1 = 0.3f;
        /// <summary>
        /// delayTimeSpan staggers each role's move by its index, and animaTime is the length of
        /// each move.
        /// </summary>
        float delayTimeSpan = 0.25f;
        float animaTime = 0.2f;
        Image m_ImageBg;
        Image m_ImageFont;
        Image m_ImageFont2;

        /// <summary>
        /// These are the start values the sequence animates from: the background begins flattened
        /// to 0.1 in Y, and the main font image begins at five times its size.
        /// </summary>
        Vector3 m_ImageBgScale = new Vector3(1.1f, 0.1f, 1.1f);
        Vector3 m_ImageFontPos = new Vector3(0, -200, 0);
        Vector3 m_ImageFontScale = new Vector3(5f, 5f, 1f);

        private void Awake()
        {
            m_ImageBg = transform.FindChild("Image_Bg").GetComponent<Image>();
            m_ImageFont = transform.FindChild("Image_Font").GetComponent<Image>();
            m_ImageFont2 = transform.FindChild("Image_Font_2").GetComponent<Image>();
        }

        public void StartCombatKnockOutHint(bool isOffensive, int[] roleID, UnityAction CallBackAction)
        { 
            Debug.Log("======StartCombatKnockOutHint======");
            _callBackAction = CallBackAction;
            _isOffensive = isOffensive;
            m_ImageBg.transform.localScale = m_ImageBgScale;
            // Only roleID[0] is read, so the array must have at least one element.
            CharacterTemplate _mCharacterTemplate = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(roleID[0]); 
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                _mCharacterTemplate.Feature,
                (Sprite s) =>
                {
                    m_ImageBg.sprite = s;
                });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
               "feature_font_" + roleID[0],
               (Sprite s) =>
               {
                   m_ImageFont.sprite = s;
               });

            // Both font images get the same feature_font_ sprite; the second copy appears at
            // normal scale while the first one stretches and fades.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
               "feature_font_" + roleID[0],
               (Sprite s) =>
               {
                   m_ImageFont2.sprite = s;
               });

            m_ImageFont.transform.localPosition = m_ImageFontPos;
            m_ImageFont.transform.localScale = m_ImageFontScale;
            m_ImageFont2.transform.localPosition = m_ImageFontPos;
            m_ImageFont2.transform.localScale = Vector3.one;
            m_ImageFont.gameObject.SetActive(false);
            m_ImageFont2.gameObject.SetActive(false);



            // Timeline: from 0 to 0.6s the background grows to full height, and from 0.1 to 0.2s
            // the font fades out. At 1.0s the font is shown; from 1.1s it fades in over 0.2s and
            // shrinks from 5 to 1 over 0.25s, and at 1.3s its alpha drops to 0.4. From 1.4s it
            // stretches to 1.3 by 2 and fades out over 0.5s while the second font appears. The
            // background fades from 1.5 to 2.3s, and the callback runs at 2.0s, before that fade
            // ends.
            Sequence sequence =
                DOTween.Sequence()
                .Append(m_ImageBg.transform.DOScaleY(1, 0.6f))              
                .Insert(0.1f, m_ImageFont.DOFade(0, 0.1f))
                .Insert(1.5f, m_ImageBg.DOFade(0, 0.8f))
                .InsertCallback(1f, () => {
                     m_ImageFont.gameObject.SetActive(true);
                 })
                .Insert(1.1f, m_ImageFont.transform.DOScaleX(1, 0.25f))
                .Insert(1.1f, m_ImageFont.transform.DOScaleY(1, 0.25f))
                .Insert(1.4f, m_ImageFont.transform.DOScaleX(1.3f, 0.3f))
                .Insert(1.4f, m_ImageFont.transform.DOScaleY(2f, 0.3f))
                .InsertCallback(1.4f, () => {
                    m_ImageFont2.gameObject.SetActive(true);
                })
                .Insert(1.4f, m_ImageFont.DOFade(0, 0.5f))
                .Insert(1.1f, m_ImageFont.DOFade(1, 0.2f))
                .Insert(1.3f, m_ImageFont.DOFade(0.4f, 0.01f))
                .InsertCallback(2f, () =>
                {
                // This calls the CallBackAction argument directly rather than _callBackAction, so
                // a null argument throws here.
                CallBackAction();
            });
            sequence.Play();
            }


        /// <summary>
        /// 入动画部分
        /// </summary>
        /// <param name="groupNum"></param>
        private void InAnimation(int groupNum)
        {
            // groupNum must not exceed roleImages.Length, because every index below it is read.
            for (int i = 0; i < groupNum; i++)
            {
                SetOrienPosition(roleImages[i], i);
            }
            // The wait covers the last role's move. With 3 roles, the last role starts at 0.5s and
            // ends at 0.7s, and the wait is 0.25*3+0.2 = 0.95s.
            DOVirtual.DelayedCall(delayTimeSpan * groupNum + animaTime, () =>
                {
                    OutAnimation(groupNum);
                },true);
        }
        /// <summary>
        /// 定位部分
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="index"></param>
        private void SetOrienPosition(GameObject obj, int index)
        {
            // From() makes the object start offset by -1081.2 in x and +163.9 in y, then move back
            // to where it stands now. Each role needs at least three Image components in its
            // hierarchy for the material reset in the completion callback.
            obj.transform.DOLocalMove(new Vector3((obj.transform.localPosition.x - 1081.2f),
                (obj.transform.localPosition.y + 163.9f)), animaTime, false).From().SetDelay(delayTimeSpan * index).OnComplete(() =>
                {
                    var attractImages = obj.GetComponentsInChildren<Image>();
                    attractImages[1].material = null;
                    attractImages[2].material = null;
                });
        }

        /// <summary>
        /// 出动画部分
        /// </summary>
        /// <param name="groupNum"></param>
        private void OutAnimation(int groupNum)
        {
            for (int i = 0; i < groupNum; i++)
            {
                SetTargetPosition(roleImages[i], i);
            }
            DOVirtual.DelayedCall(delayTimeSpan * groupNum + animaTime, () =>
                {
                    for (int i = 0; i < groupNum; i++)
                    {
                        // Kills tweens whose target is the role object, before the view is hidden
                        // and the stored callback runs.
                        DOTween.Kill(roleImages[i]);
                    }
                    gameObject.SetActive(false);
                    _callBackAction.SafeInvoke();
                },true);
        }
        /// <summary>
        /// 移出部分
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="index"></param>
        private void SetTargetPosition(GameObject obj, int index)
        {
            // Materials are cleared at once here, whereas SetOrienPosition clears them only after
            // its move completes.
            var attractImages = obj.GetComponentsInChildren<Image>();
            attractImages[1].material = null;
            attractImages[2].material = null;
            obj.transform.DOLocalMove(new Vector3((obj.transform.localPosition.x + 2500),
                 (obj.transform.localPosition.y - 378.977f)), animaTime, false).SetDelay(delayTimeSpan * index);
        }
    }
}
