/*
 * Shows draw results as cards, reveals them one at a time, and then offers a close button or a
 * do-again button. StartGO is reached from the two Init methods or from a do-again handler. It
 * sets the tips and starts the InitUI coroutine, which reuses card views already under itemParent,
 * creates the rest from the prefab, lays them out, fades in the background and plays a Spine
 * animation. AnimationContinue then steps drawRotationIndex through the results. Each flipped card
 * calls OnceDrawAnima_End, which moves straight on or, for a hero, first runs the hero showcase
 * and any karma display. After the last card, the handler, if there is one, fills in the do-again
 * cost and the buttons appear; OnPressed destroys the cards and returns the view to the pool.
 */
using System.Linq;
namespace DalneLio.Px.PhoneBoothView
{
    using DalneLio.Px.Item;
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px;
    using DG.Tweening;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    [AddComponentMenu("DalneLio/Px/TelephoneBooth/ PhoneBoothResultedView ")]
    public class PhoneBoothResultedView : MonoBehaviour
    {
        [SerializeField]
        private GameObject background;
        [SerializeField]
        private Transform[] cardPositionTransform;
        [SerializeField]
        private Button CloseButton;
        [SerializeField]
        private Button DoAgainButton;
        [SerializeField]
        private Button SingleNoBuyCloseButton;
        [SerializeField]
        private GameObject drawTipsObj;
        [SerializeField]
        private GameObject buttonNode;
        [SerializeField]
        private GameObject cardItemPrefab;
        public GameObject DoAgain;
        public Transform itemParent;
        public Transform _multiStartPos;
        public Transform _singlePos;

        public float _itemWidth;
        public float _itemHeight;
        /// <summary>
        /// Index of the card being flipped; it is -1 before the first card, so the first
        /// AnimationContinue call moves it to 0.
        /// </summary>
        private int drawRotationIndex = -1;
        public Text doAgainValueText;
        public Text doAgainButtonText;
        public Text tipsText;
        public Sprite nameShardSprite;
        public Sprite nameRoleSprite;
        public Image _doCostTypeIcon;
        /// <summary>
        /// Background colour captured in Awake and restored before every fade, so each display
        /// starts from the same colour.
        /// </summary>
        private Color originColor;
        /// <summary>
        /// Card views in reveal order, where index i shows _drawResultList[i]; InitUI rebuilds the
        /// list from itemParent's children, and CreateDrawCard appends to it.
        /// </summary>
        private List<PhoneBoothDrawCardItemView> chards;
        private List<DrawResult> _drawResultList;
        private UnityAction _onViewClose;
        private PhoneBoothResultedViewAgainHndlerBase _againHandler;
        private bool _isSingle;
        /// <summary>
        /// Flip time passed to RotateAnima: 0.15 from the Init methods, and 0.02 once do-again has
        /// been pressed.
        /// </summary>
        private float _drawCardTime;

        public SkeletonAnimation _drawCardAnim;

        private System.Action _callBack;

        /// <summary>
        /// Awake runs once per instance, so these listeners are not added again when a pooled
        /// instance is reused.
        /// </summary>
        private void Awake()
        {
            originColor = background.GetComponent<Image>().color;
            doAgainButtonText.gameObject.GetComponentInChildren<Outline>().enabled = true;
            doAgainButtonText.gameObject.SetChildUIToNormalColor();
            _doCostTypeIcon.gameObject.SetActive(true);
            SingleNoBuyCloseButton.onClick.AddListener(OnPressed);
            CloseButton.onClick.AddListener(OnPressed);
            DoAgainButton.onClick.AddListener(DoAgainDrawButton_Click);
        }

        /// <summary>
        /// The completion handler is subscribed on each play and removed after it fires, so it runs
        /// once per play with the callback stored here.
        /// </summary>
        private void PlaydrawCardFun(System.Action callback)
        {
            _drawCardAnim.gameObject.SetActive(true);
            _drawCardAnim.state.SetAnimation(0, "animation", false);
            _callBack = callback;
            _drawCardAnim.state.Complete += State_Complete;
        }

        /// <summary>
        /// Hides the animation, then hands control to the stored callback (AnimationContinue when
        /// it was started from InitUI).
        /// </summary>
        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            _drawCardAnim.gameObject.SetActive(false);
            _callBack();
            _drawCardAnim.state.Complete -= State_Complete;
        }

        /// <summary>
        /// 展示动画
        /// </summary>
        /// <param name="callAction"></param>
        private void DisplayAnimation(UnityAction callAction)
        {
            buttonNode.SetActive(false);
            background.GetComponent<Image>().color = originColor;
            // From() makes the alpha tween from 0.5 back to the restored colour over 0.1 s; the
            // callback and the window-open sound run when the tween ends.
            background.GetComponent<Image>().DOFade(0.5f, 0.1f).From().OnComplete(() =>
            {
                callAction();
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen, 0);
            });
        }

        /// <summary>
        /// 再来一次
        /// </summary>
        private void DoAgainDrawButton_Click()
        {
            // Set before the request, so the StartGO that a successful handler calls flips the new
            // cards with the shorter time.
            _drawCardTime = 0.02f;
            _againHandler.AgainNetHandler();
        }

        /// <summary>
        /// 翻下一张卡牌动画
        /// </summary>
        private void AnimationContinue()
        {
            // The index moves first and is compared after: with 3 results, calls move it to 0, 1
            // and 2, and the fourth call (index 3) ends the sequence.
            ++drawRotationIndex;
            if (drawRotationIndex >= _drawResultList.Count)
            {
                AllDrawCardAnimaEnd();
                ShowReviewsGuideWindow();
            }
            else
            {
                chards[drawRotationIndex].RotateAnima(_drawCardTime, OnceDrawAnima_End);
            }
        }

        /// <summary>
        /// 展示评价引导窗口
        /// </summary>
        private void ShowReviewsGuideWindow()
        {
            // Looks for any hero result whose template rare name is S or SS; shard results and
            // other item results never match.
            int k = _drawResultList.FindIndex(item =>
            {
                if (item.Item.Type == ItemType.Hero)
                {
                    HeroModel hm = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById((item.Item as HeroItemModel).Id);
                    string rare = hm.HeroTemplate.GetRareName();
                    if (rare.Equals("S") || rare.Equals("SS"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            });

            // FindIndex returns -1 when nothing matched, so the guide window opens only if at
            // least one such hero was drawn.
            if (k >= 0)
            {
                Debug.LogError("=====ReviewsGuideView=============");
                ReviewsGuideView.Create();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        private IEnumerator InitUI()
        {
            // Buttons are hidden first, so nothing can be pressed while the cards are being
            // prepared.
            DisableUI();
            drawRotationIndex = -1;
            chards = new List<PhoneBoothDrawCardItemView>();
            // Card views already under itemParent are reused in child order; only results beyond
            // their count get new prefab instances.
            PhoneBoothDrawCardItemView[] items = itemParent.GetComponentsInChildren<PhoneBoothDrawCardItemView>();
            chards = items.ToList();
            Transform itemTrans;
            for (int i = 0; i < _drawResultList.Count; i++)
            {
                if (i < chards.Count)
                {
                    itemTrans = chards[i].transform;
                    // Heroes get the role name-plate sprite, and every other item gets the shard
                    // sprite.
                    chards[i].InitItem(_drawResultList[i], _drawResultList[i].Item.Type == ItemType.Hero ? nameRoleSprite : nameShardSprite);
                }
                else
                {
                    itemTrans = CreateDrawCard(_drawResultList[i]);
                    // New cards start hidden, and yield return null creates one card per frame.
                    itemTrans.gameObject.SetActive(false);
                    yield return null;
                }
                SetItemPos(i, itemTrans);
            }
            // Once every card is placed: the background fades in, then the Spine animation plays,
            // then AnimationContinue starts flipping.
            DisplayAnimation(() => PlaydrawCardFun(AnimationContinue));
        }

        /// <summary>
        /// 设置卡牌位置
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        private void SetItemPos(int index, Transform item)
        {
            if (_isSingle)
            {
                item.localPosition = _singlePos.localPosition;
            }
            else
            {
                // Grid of five per row: index 7 gives column 7 % 5 = 2 and row -7 / 5 = -1, so it
                // sits at (2 * _itemWidth, -_itemHeight) from _multiStartPos.
                item.localPosition = _multiStartPos.localPosition + new Vector3(index % 5 * _itemWidth, -index / 5 * _itemHeight);
            }
        }

        /// <summary>
        /// The new view is added to chards, so indices stay aligned with _drawResultList when
        /// InitUI calls this in order.
        /// </summary>
        private Transform CreateDrawCard(DrawResult drawResult)
        {
            GameObject go = Instantiate(cardItemPrefab);
            go.transform.SetParent(itemParent, false);
            PhoneBoothDrawCardItemView di = go.GetComponent<PhoneBoothDrawCardItemView>();
            chards.Add(di);
            di.InitItem(drawResult, drawResult.Item.Type == ItemType.Hero ? nameRoleSprite : nameShardSprite);
            return go.transform;
        }

        /// <summary>
        /// 关闭几个按钮
        /// </summary>
        private void DisableUI()
        {
            buttonNode.SetActive(false);
            this.SingleNoBuyCloseButton.gameObject.SetActive(false);
        }

        /// <summary>
        /// 一次抽卡动画播放完成
        /// </summary>
        private void OnceDrawAnima_End(DrawResult drawResult)
        {
            // A hero result waits 1 s and then opens the hero showcase, which continues the chain
            // itself; any other result moves straight to the next card.
            if (drawResult.Item.Type == ItemType.Hero)
            {
                DOVirtual.DelayedCall(1f, () => EnterRoleShow(drawResult));
            }
            else
            {
                AnimationContinue();
            }
        }

        /// <summary>
        /// Spawns the pooled result prefab under parent with zero position and unit scale, points
        /// its Canvas at the main camera, and returns the view found among its children; OnPressed
        /// later despawns this view's transform.parent.
        /// </summary>
        public static PhoneBoothResultedView Create(Transform parent)
        {
            GameObject go = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            go.transform.SetParent(parent, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<Canvas>().worldCamera = Camera.main;
            return go.GetComponentInChildren<PhoneBoothResultedView>();
        }

        /// <summary>
        /// 灵匣-手动 初始化单抽结果
        /// </summary>
        /// <param name="drawResult"></param>
        /// <param name="onCloseAction"></param>
        public void InitResultViewSingleOrFree(DrawResult drawResult, UnityAction onCloseAction = null, PhoneBoothResultedViewAgainHndlerBase againHndler = null)
        {
            // Single-result entry: it sets the handler and close callback, marks the single layout
            // and the normal flip time, then wraps the result in a list.
            _againHandler = againHndler;
            _onViewClose = onCloseAction;
            _isSingle = true;
            _drawCardTime = 0.15f;
            List<DrawResult> list = new List<DrawResult>();
            list.Add(drawResult);
            StartGO(list);
        }

        /// <summary>
        /// 初始化结果展示 十连抽
        /// </summary>
        /// <param name="results"></param>
        /// <param name="onCloseAction"></param>
        public void InitResultViewFiveDraw(List<DrawResult> results, UnityAction onCloseAction = null, PhoneBoothResultedViewAgainHndlerBase againHndler = null)
        {
            // Multi-result entry; the five-per-row grid is used for any number of results.
            _drawCardTime = 0.15f;
            _onViewClose = onCloseAction;
            _againHandler = againHndler;
            _isSingle = false;
            StartGO(results);
        }

        /// <summary>
        /// 开始展示
        /// </summary>
        public void StartGO(List<DrawResult> list)
        {
            // Also the do-again entry point: handlers call it with new results while _isSingle,
            // _againHandler and _drawCardTime keep their current values.
            _drawResultList = list;
            drawTipsObj.SetActive(_againHandler != null);

            // The tip depends on the global draw type: gold, diamond and phone-ticket draws get
            // the phone booth tip; otherwise the text depends on whether more than one result came
            // back.
            bool inhoneStore = Const._currentDrawType == DrawTypes.GOLD_DRAW
                || Const._currentDrawType == DrawTypes.DIAMOND_DRAW
                || Const._currentDrawType == DrawTypes.PHONE_TICKET_DRAW;
            if (inhoneStore)
            {
                this.tipsText.text = TxtConst.Instance.PhoneBoothResultInhoneTips;
            }
            else if (_drawResultList.Count > 1)
            {
                this.tipsText.text = TxtConst.Instance.PhoneBoothResultInEquipStore10CountTips;
            }
            else
            {
                this.tipsText.text = TxtConst.Instance.PhoneBoothResultInEquipStoreTips;
            }

            StartCoroutine(InitUI());
        }

        public void SetTipStr(string tipStr)
        {
            // Null hides the tips object; a non-null string shows it with that text.
            if (tipStr == null)
            {
                drawTipsObj.SetActive(false);
                return;
            }
            drawTipsObj.SetActive(true);
            tipsText.text = tipStr;
        }

        private void EnterRoleShow(DrawResult drawResult)
        {
            // The showcase opens under this view's parent and calls back with the same result when
            // it ends.
            PhoneBoothResultDrawRoleCardShowView.Create(transform.parent, drawResult, () => ResultDrawRoleCardShow_End(drawResult));
        }

        /// <summary>
        /// 抽取到武将结束
        /// </summary>
        private void ResultDrawRoleCardShow_End(DrawResult drawResult)
        {
            // Only a hero that was not converted into shards can activate karma; a null list from
            // the hero model means there is nothing to show.
            if (drawResult.Item.Type == ItemType.Hero && drawResult.IsConvertShard == false)//抽卡结果为武将并且武将不是转化碎片
            {
                List<KarmaTemplate> karmaTempList = SingletonBase<HeroManagerModel>.Instance.GetActiveKarmaDatas(drawResult.Item.Id);//激活的缘分ID
                if (karmaTempList != null)
                {
                    EnterKarmaActiveShow(drawResult.Item.Id, karmaTempList);
                    return;
                }
            }
            AnimationContinue();
        }

        /// <summary>
        /// 展示缘分激活
        /// </summary>
        private void EnterKarmaActiveShow(int activeHeroId, List<KarmaTemplate> KarmaTempList)
        {
            // The karma display receives a callback that resumes the reveal chain through
            // AnimationContinue.
            SingletonBase<GlobalMessage>.Instance.FateActive.Invoke(activeHeroId, KarmaTempList, () =>
            {
                AnimationContinue();
            });
        }

        /// <summary>
        /// 所有牌抽完毕
        /// </summary>
        private void AllDrawCardAnimaEnd()
        {
            // With a handler, the cost icon and text are filled in before the button row appears;
            // without one, only the plain close button is shown.
            if (_againHandler != null)
            {
                _doCostTypeIcon.enabled = true;
                _againHandler.AllDrawCardAnimaEndHandler();
                buttonNode.SetActive(true);
            }
            else
            {
                this.SingleNoBuyCloseButton.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Shared by both close buttons. It destroys every card so old views are not reused after
        /// reopening, then returns the root to the pool. It plays the phone booth hang-up animation
        /// when that view exists and unlocks the booth afterwards. Finally it restores the do-again
        /// button look and invokes the close callback.
        /// </summary>
        public void OnPressed()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            for (int i = 0; i < chards.Count; i++)
            {
                Destroy(chards[i].gameObject);
            }
            chards.Clear();
            PoolController.Despawn(transform.parent);
            if (PhoneBoothRootView.Instance != null)
            {
                PhoneBoothRootView.Instance.PhoneAnswerAniamtion("guadianhua", () =>
                {
                    PhoneBoothRootView.Instance.IsLock = false;
                    PhoneBoothRootView.Instance.SetButtonState(true);
                },false);
            }
            doAgainButtonText.gameObject.SetChildUIToNormalColor();
            _doCostTypeIcon.gameObject.SetActive(true);
            _onViewClose.SafeInvoke();
        }
    }
}
