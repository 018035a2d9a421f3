/*
 * Shows one side of a talk panel: the speaker slides in and fades in, then a text frame opens with
 * the line and a callback set through SetTalkFinishAction runs. The left side loads and
 * instantiates a skeleton character prefab, and the right side assigns a head sprite to an image.
 * BeginTalk picks the path. A new speaker id slides the old speaker out first, if text is already
 * showing, and then loads the new one. The same id only swaps the text. _preHeroId,
 * _isShowingText, _heroGraphic and _ani carry state between calls.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreTalkDetailView : MonoBehaviour
    {
        public Text Text;
        public RectTransform TextFrame;
        public bool IsLeft;
        public Image FeatureImage;
        public GameObject Graphic;
        public Transform InitPos;
        public Transform ShowPos;

        /// <summary>
        /// Starts at -1, so the first BeginTalk with any other id goes through the load path.
        /// </summary>
        private int _preHeroId = -1;
        private GameObject _heroGraphic;
        private SkeletonAnimation _ani;
        private bool _isShowingText;

        /// <summary>
        /// Invoked without a null check each time text finishes expanding, so it has to be set
        /// before the first line is shown.
        /// </summary>
        private Action _onShowFinishAction;

        public void SetTalkFinishAction(Action action)
        {
            _onShowFinishAction = action;
        }

        public void BeginTalk(int id, string text, bool isShowNow)
        {
            if (id != _preHeroId)
            {
                if (_isShowingText)
                {
                    FadeOut(() =>
                    {
                        StartCoroutine(Init(id, text, isShowNow));
                    });
                }
                else
                {
                    StartCoroutine(Init(id, text, isShowNow));
                }
            }
            else
            {
                ShowText(text);
            }

            // This is recorded right away, before the load coroutine finishes, so a second call
            // with the same id during loading only swaps the text.
            _preHeroId = id;
        }

        IEnumerator Init(int id, string text, bool isShowNow)
        {
            // The left side waits for LoadCharacter so that _ani exists before FadeIn sets the
            // skeleton's colour. The right side does not wait here for the sprite callback.
            if (IsLeft)
            {
                yield return StartCoroutine(LoadCharacter(SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(id)));
            }
            else
            {
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], "head_" + id, (s) =>
                    {
                        FeatureImage.sprite = s;
                    });
            }

            FadeIn(text, isShowNow);
        }

        void FadeIn(string text, bool showText)
        {
            // The frame and the text start collapsed to zero height so that ExpandText can grow
            // them back to full height.
            TextFrame.localScale = new Vector3(1, 0, 1);
            Text.rectTransform.localScale = new Vector3(1, 0, 1);
            float time = 0.5f;
            if (IsLeft)
            {
                time = 0.2f;
                _ani.Skeleton.SetColor(new Color(1,1,1,0));
            }
            else
            {
                FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, 0);
            }

            // The left side slides in for 0.2s and the right side for 0.5s, then each fades alpha
            // to 1 over 0.3s. Text therefore starts expanding 0.5s or 0.8s after the call.
            transform.DOLocalMoveX(ShowPos.localPosition.x, time).OnComplete(delegate()
            {
                if (IsLeft)
                {
                    float alpha = 0;
                    DOTween.To(() => alpha, x =>
                    {
                        alpha = x;
                        _ani.Skeleton.SetColor(new Color(1, 1, 1, x));
                    }, 1, 0.3f).OnComplete(() =>
                    {
                        if (showText)
                        {
                            ShowText(text);
                        }
                    });
                }
                else
                {
                    DOTween.To(() => FeatureImage.color.a, x =>
                    {
                        FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, x);
                    }, 1, 0.3f).OnComplete(() =>
                    {
                        if (showText)
                        {
                            ShowText(text);
                        }
                    });
                }
            });
        }

        public void FadeOut(TweenCallback action)
        {
            // Only the instantiated left-side character is destroyed. The right-side image stays
            // and is overwritten by the next sprite.
            transform.DOLocalMoveX(InitPos.localPosition.x, 0.5f).OnComplete(() =>
            {
                if (_heroGraphic != null)
                {
                    GameObject.Destroy(_heroGraphic);
                }
             
                if (action != null)
                {
                    action();
                }
            });
        }

        void ShowText(string text)
        {
            // _isShowingText is only ever set to true in this class. After the first line, every
            // later line therefore closes the frame for 0.3s before expanding, even when FadeIn
            // has already collapsed it.
            if (_isShowingText)
            {
                CloseText(() =>
                {
                    ExpandText(text);
                });
            }
            else
            {
                ExpandText(text);
            }
        }

        void CloseText(TweenCallback action)
        {
            // The frame and the text scale together, so the text never shows outside its frame
            // during the elastic tween.
            DOTween.To(() => TextFrame.localScale, x =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 0, 1), 0.3f).SetEase(Ease.InOutElastic).OnComplete(action);
        }

        void ExpandText(string text)
        {
            // The text is replaced before expanding, so the new line grows in instead of the old
            // one.
            Text.text = text;
            DOTween.To(() => TextFrame.localScale, x =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 1, 1), 0.3f).SetEase(Ease.InOutElastic).OnComplete(() =>
            {
                _isShowingText = true;
                _onShowFinishAction();
            });
        }

        IEnumerator LoadCharacter(CharacterTemplate characterTemplate)
        {
            // The path is the Const.CharacterPrefab prefix joined directly to the template's
            // Prefab name.
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + characterTemplate.Prefab);
            yield return request;
            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.GetComponent<Renderer>().sortingOrder = 0;
            _ani = _heroGraphic.GetComponent<SkeletonAnimation>();
            // Passing false keeps the prefab's local values, which the next two lines then
            // overwrite.
            _heroGraphic.transform.SetParent(Graphic.transform, false);
            _heroGraphic.transform.localPosition = Vector3.zero;
            // The scale multiplies the holder's scale by the template factor. For example, a
            // holder at (1,1,1) with Scale 0.8 gives (0.8,0.8,0.8).
            _heroGraphic.transform.localScale = Graphic.transform.localScale * characterTemplate.Scale;
            // Init only continues to FadeIn after this render-queue coroutine completes.
            yield return CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3011, null));
        }
    }
}
