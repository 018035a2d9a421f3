/*
 * Drives a story chapter's star panel. It reads the chapter's story model (normal or other
 * difficulty), shows gotten versus total stars, and puts each reward chest in one of three states:
 * claimable, claimed or locked. Claimable chests also get a bobbing tween and an effect. ShowChest
 * opens a reward window whose close button either claims the chest through the model or shows a
 * warning, and a successful claim calls Refresh to redraw. While expanded, the mask carries an
 * added Button that collapses the panel, and _isExpand decides whether Reset removes that Button.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
    public class StoryStarInfoView : MonoBehaviour
    {
        /// <summary>
        /// Set true by Init and on expanding; set false only after the collapse slide finishes.
        /// </summary>
        private bool _isExpand = false;//收起

        Vector3 _initColseChestImagePos = new Vector3(0, 7);//宝箱初始位置
        Vector3 _initOpenChestImagePos = new Vector3(0, -6);//开了的宝箱初始位置 

        [SerializeField] Transform _starInfoInitPos;//星数信息初始位置
        [SerializeField] Transform _starInfoExpandPos;//星数信息展开位置

        [SerializeField] GameObject _starInfo;
        [SerializeField] GameObject _chestInfo;

        [SerializeField] Image _mask;//遮掩层

        [SerializeField] GameObject[] _chests;//宝箱
        [SerializeField] Text[] _chestNeedStar;//宝箱需要数量
        [SerializeField] Image[] _chestNotOpen;//未打开宝箱
        [SerializeField] Image[] _chestOpened;//打开了宝箱
        [SerializeField] Text _starInfoCurrent;//当前星数/总星数
        [SerializeField] Button _btStarInfo;//星数按钮
        [SerializeField] GameObject _Fx_Open;//宝箱提示特效

        private StoryModel _storyModel;

        private bool isLockChestBt = false;

        private bool _isNormal;
        private int _chapter;
        
        /// <summary>
        /// One slot per chest, created on the first InitChests and reused afterwards; a slot holds
        /// a tween and an effect only while that chest is claimable.
        /// </summary>
        DG.Tweening.Tweener[] tweeners;//宝箱tween
        GameObject[] Fxs;//宝箱特效
        void Start()
        {

        }

        /// <summary>
        /// Forces the expanded state before Refresh, so the chest info ends up visible.
        /// </summary>
        public void Init(bool isNormal, int chapter)
        {
            _isNormal = isNormal;
            _chapter = chapter;
            _isExpand = true;
            Refresh();
        }
        private void Refresh()
        {
            // The model is fetched again on every Refresh, using either the normal lookup or the
            // other-difficulty lookup for _chapter.
            if (_isNormal)
                _storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_chapter);
            else
                _storyModel = SingletonBase<StoryManagerModel>.Instance.GetOtherDiffcultyStoryModelByStoryId(_chapter);

            // The total is three stars per act; for example, 5 acts with 7 stars gotten gives
            // "7/15".
            _starInfoCurrent.text = string.Format("{0}/{1}", _storyModel.GottenStars, _storyModel.Acts.Length * 3);
            InitChests();
            _chestInfo.SetActive(_isExpand);
        }

        /// <summary>
        /// Star thresholds of the three chests, rebuilt by InitChests and indexed by ShowChest, so
        /// it is only filled once Init has run.
        /// </summary>
        List<int> chestNeedStars;

        /// <summary>
        /// 屏蔽按钮,重置动画
        /// </summary>
        private void Reset()
        {

            //收回宝箱面板禁用宝箱Button
            for (int i = 0; i < _chests.Length; i++)
            {
                // Every chest button starts disabled here; each branch of InitChests turns its own
                // chest back on.
                _chests[i].GetComponent<Button>().enabled = false;
            }

            // The Button added by OnClickStarInfo is removed only when collapsed; while expanded
            // it stays so the mask can still close the panel.
            if (!_isExpand)
            {
                var btn = _mask.gameObject.GetComponent<Button>();
                if (btn != null)
                {
                    UnityEngine.Object.Destroy(btn);
                }
            }
        }

        /// <summary>
        /// 初始化宝箱对象
        /// </summary>
        private void InitChests()
        {
            Reset();
            chestNeedStars = new List<int>();
            // maxStarNum is always a multiple of 3, so the thresholds are exactly one, two and
            // three times Acts.Length; for example, 5 acts give 5, 10 and 15.
            int maxStarNum = _storyModel.Acts.Length * 3;
            int chestStar = maxStarNum / 3 * 1;
            int chestStar2 = maxStarNum / 3 * 2;
            int chestStar3 = maxStarNum / 3 * 3;

            chestNeedStars.Add(chestStar);
            chestNeedStars.Add(chestStar2);
            chestNeedStars.Add(chestStar3);
            // On later calls the old tweens are killed without completing and the old effects
            // destroyed, so repeated refreshes do not stack animations or effect children.
            if (tweeners == null)
            {
                tweeners = new Tweener[_chests.Length];
                Fxs = new GameObject[_chests.Length];
            }
            else
            {
                for (int i = 0; i < tweeners.Length; i++)
                {
                    if (tweeners[i] != null)
                    {
                        tweeners[i].Kill(false);
                    }
                    if (Fxs[i] != null)
                    {
                        UnityEngine.Object.Destroy(Fxs[i]);
                        Fxs[i] = null;
                    }
                }
            }
            // chestNeedStars has three entries, so at most three chests can be laid out; the image
            // and text arrays and ChestGotten each need an entry per chest.
            for (int i = 0; i < _chests.Length; i++)
            {
                // Both images go back to their start positions before any new tween is created.
                _chestNotOpen[i].transform.localPosition = _initColseChestImagePos;
                _chestOpened[i].transform.localPosition = _initOpenChestImagePos;
                _chestNeedStar[i].text = chestNeedStars[i].ToString();

                // Claimable case: enough stars and not yet claimed.
                if (chestNeedStars[i] <= _storyModel.GottenStars && !_storyModel.ChestGotten[i])
                {
                    //收集到星星没有打开宝箱
                    _chestNotOpen[i].gameObject.SetActive(true);
                    _chestOpened[i].gameObject.SetActive(false);
                    _chests[i].GetComponent<Button>().enabled = true;
                    // The effect becomes a child of the closed-chest image, placed 30 units below
                    // it at 1.5 times scale.
                    Fxs[i] = Utils.AddChild(_chestNotOpen[i].gameObject, _Fx_Open);
                    Fxs[i].transform.localPosition = new Vector3(0, -30, 0);
                    Fxs[i].transform.localScale = Vector3.one*1.5f;
                    //宝箱上下动的动画
                    var anim = _chests[i].transform.GetComponentInChildren<Image>().transform;
                    // Moves the first Image found on the chest or its children 5 units above its
                    // current y and back every 0.5 s, looping forever after a 1.5 s delay.
                    tweeners[i] = anim.DOLocalMoveY(anim.localPosition.y + 5, 0.5f).SetLoops(-1, LoopType.Yoyo).SetDelay(1.5f);

                    var img = _chestNotOpen[i];
                    // The closed image stays active but fully transparent in this state.
                    _chestNotOpen[i].color = new Color(img.color.r, img.color.g, img.color.b, 0);
                }
                else if (chestNeedStars[i] <= _storyModel.GottenStars)
                {
                    //已打开打开宝箱
                    _chests[i].GetComponent<Button>().enabled = true;
                    _chestOpened[i].gameObject.SetActive(true);
                    _chestNotOpen[i].gameObject.SetActive(false);

                }
                else
                {
                    //星不够还没打开的
                    var img = _chestNotOpen[i];
                    // Alpha is set back to 1 because an earlier layout of this view may have left
                    // it at 0 in the claimable branch.
                    _chestNotOpen[i].color = new Color(img.color.r, img.color.g, img.color.b, 1);
                    _chestNotOpen[i].gameObject.SetActive(true);
                    _chestOpened[i].gameObject.SetActive(false);
                    _chests[i].GetComponent<Button>().enabled = true;
                }
            }
        }

        private RewardWindowView _rewardShowWindow;
        /// <summary>
        /// Every branch opens a new reward window listing chest i's rewards with its effect hidden.
        /// Only the claimable branch wires the close button to claim; the other two gray it out and
        /// show a warning on click.
        /// </summary>
        public void ShowChest(int i)
        {

            // Opens nothing when StoryActButton's click check rejects the click.
            if (!StoryActButton.CheckClickEventSafe())
            {
                return;
            }
            if (chestNeedStars[i] <= _storyModel.GottenStars && !_storyModel.ChestGotten[i])//满足条件      没领过奖
            {

                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _storyModel.QueryStarReward(i).ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.FxObj.SetActive(false);
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    // OnGetAward receives the claim result.
                    _storyModel.GetStoryChest(i, this.OnGetAward);
                });
                _rewardShowWindow.CloseButton.GetComponentInChildren<UnityEngine.UI.Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
            }
            else if (chestNeedStars[i] <= _storyModel.GottenStars && _storyModel.ChestGotten[i])//满足条件      领过奖
            {

                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _storyModel.QueryStarReward(i).ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.FxObj.SetActive(false);
                _rewardShowWindow.CloseButton.GetComponentInChildren<UnityEngine.UI.Text>().text =  TxtConst.Instance.ActivityGetButtonGotten;
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat, null);
                });
            }
            else//不满足条件
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _storyModel.QueryStarReward(i).ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.FxObj.SetActive(false);
                _rewardShowWindow.CloseButton.GetComponentInChildren<UnityEngine.UI.Text>().text =  TxtConst.Instance.StoryShowChestWindowButtonText;
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowFailTips, null);
                });
            }
        }

        /// <summary>
        /// A successful claim re-reads the model and rebuilds the chests, so the claimed chest
        /// switches to the opened state; a failure leaves the view unchanged.
        /// </summary>
        void OnGetAward(bool isSuccess, IList<DalneLio.Px.Item.ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                Refresh();
            }
        }
        #region 遮罩

        //遮罩淡出
        public void FadeOutMask(Action onFadeFinish = null)
        {
            // Fades the mask's alpha to 0 over 0.5 s; the callback runs before the mask is
            // deactivated.
            _mask.DOFade(0, 0.5f).OnComplete(() =>
            {
                if (onFadeFinish != null)
                    onFadeFinish();
                _mask.gameObject.SetActive(false);
            });
        }

        //遮罩淡入
        public void FadeInMask()
        {
            // Starting from white at alpha 0 makes the fade to 0.6 always begin transparent, even
            // right after FadeOutMask.
            _mask.gameObject.SetActive(true);
            _mask.color = new Color(1, 1, 1, 0);
            _mask.DOFade(0.6f, 0.5f);
        }

        #endregion

        #region 星数按钮动画

        private void OnClickStarInfo()
        {
            _isExpand = true;
            // The mask gets a Button drawn with the mask image, so a click on the dimmed area
            // collapses the panel; OnCloseMask and Reset destroy it again.
            var btn = _mask.gameObject.AddComponent<Button>();
            btn.image = _mask;
            btn.onClick.AddListener(() => { OnCloseMask(); });

            _chestInfo.SetActive(_isExpand);
            transform.DOLocalMove(_starInfoExpandPos.localPosition, 0.5f);
        }

        //关闭遮罩（显示详情 -> 关闭详情）
        private void OnCloseMask()
        {
            // Removing the added Button first stops the mask from taking clicks while it fades.
            UnityEngine.Object.Destroy(_mask.gameObject.GetComponent<Button>());
            FadeOutMask();
            // _isExpand stays true during this 0.5 s slide back and turns false only when it ends,
            // at which point the chest info hides.
            transform.DOLocalMove(_starInfoInitPos.localPosition, 0.5f).OnComplete(() =>
            {
                _isExpand = false;
                _chestInfo.SetActive(_isExpand);
            });

        }

        public bool IsExpand()
        {
            return _isExpand;
        }
        #endregion
    }
}
