/*
 * Mail list window. On open it points Mails at MailModel's list and refreshes the claim-all
 * button, the list controller and the count text, hides the detail panel, then plays the open
 * animation. Rows call ShowDetail through Instance to fill MailDetailView and show it over a mask,
 * and the close button is rebound to return to the list. Claim-all sends the ids of every mail
 * that has attachments and is not marked read in one request, then refreshes. The lazily found
 * static instance is what MailItemView and MailDetailView rely on, and it is cleared in OnDestroy.
 */
namespace DalneLio.Px.Home
{
    using DalneLio.Px.Item;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using com.zenvovex.px.protocol.protobuf;

    /// <summary>
    /// 邮件界面.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ MailView ")]
    public class MailView : NodeView
    {
        // ---------------------------------------- 常量定义 ----------------------------------------
        #region 常量定义

        /// <summary>
        /// 条目高度.
        /// </summary>
        private const float ItemHeight = 205;
        /// <summary>
        /// 间隔.
        /// </summary>
        private const float ItemSpacing = 10;

        #endregion

        // ---------------------------------------- static变量 ----------------------------------------
        #region static变量

        /// <summary>
        /// 静态引用变量.
        /// </summary>
        private static MailView _instance;

        /// <summary>
        /// 静态实例.
        /// </summary>
        public static MailView Instance
        {
            // The first access searches the scene and caches the result. If no MailView exists, it
            // logs an error and returns null.
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }
                // The search only runs while the cache is null, for example after OnDestroy has
                // cleared it.
                _instance = FindObjectOfType(typeof(MailView)) as MailView;
                if (_instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(MailView) + " is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        #endregion

        // ---------------------------------------- Inspector 变量 ----------------------------------------
        #region Inspector 变量

        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private RectTransform _window;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private Button BtClose;

        /// <summary>
        /// 已经拥有邮件.
        /// </summary>
        [SerializeField]
        private Text _mailCountText;

        /// <summary>
        /// 领取按钮.
        /// </summary>
        [SerializeField]
        private Button _oneKeyGetButton;

        /// <summary>
        /// 子项容器.
        /// </summary>
        [SerializeField]
        private RectTransform _mailItemContainerRT;

        /// <summary>
        /// 容器控制器.
        /// </summary>
        [SerializeField]
        private ItemControllerLimited _mailItemContentController;

        /// <summary>
        /// 无限大滑动控制器
        /// </summary>
        [SerializeField]
        private InfiniteScroll _mailScrollController;

        [SerializeField]
        private GameObject _mailItemPref;

        /// <summary>
        /// 3D背景遮罩.
        /// </summary>
        [SerializeField]
        private GameObject _bgMaskGO;
        
        /// <summary>
        /// 详情界面.
        /// </summary>
        [SerializeField]
        private GameObject _detailGO;
        /// <summary>
        /// 详情弹窗.
        /// </summary>
        [SerializeField]
        private MailDetailView _mailDetail;
        /// <summary>
        /// 关闭按钮.
        /// </summary>
        [SerializeField]
        private Button _closeButton;

        #endregion

        // ---------------------------------------- 共有/保护/私有 变量 ----------------------------------------
        #region 共有/保护/私有 变量

        private float _nextItemPos;
        /// <summary>
        /// 邮箱数据.
        /// </summary>
        public List<com.garratia.trash.TOMail> Mails { get; private set; }

        /// <summary>
        /// 奖励窗口.
        /// </summary>
        private GameObject _rewardWindow;

        /// <summary>
        /// 没有被领取的邮件 id
        /// </summary>
        private int[] _arrayOfHaveNOTRewardedMailId;

        #endregion

        /// <summary>
        /// Resized to the screen in Awake.
        /// </summary>
        public Transform _bg;

        // ---------------------------------------- Unity 回调 ----------------------------------------
        #region Unity 回调

        /// <summary>
        /// Awake this instance.
        /// </summary>
        private void Awake()
        {
            Utils.UGUIFitWithScreen(_bg);
            
            // Needs a Canvas on this GameObject, which is bound to the main camera.
            base.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
            // The claim-all handler is attached once here and detached in OnDestroy.
            _oneKeyGetButton.onClick.AddListener(GetAllReward);
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        public void OnDestroy()
        {
            _oneKeyGetButton.onClick.RemoveAllListeners();
            // Clearing the cache lets the next Instance access find a newly created view instead
            // of holding a destroyed one.
            _instance = null;
        }

        #endregion

        // ---------------------------------------- 按钮事件 ----------------------------------------
        #region 按钮事件

        /// <summary>
        /// 关闭按钮事件.
        /// </summary>
        public void OnBtClose()
        {
            // Disabled immediately so repeated taps can't close twice. The OnOpen animation
            // callback turns it back on.
            BtClose.interactable = false;
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
            GeneralView.Instance.CloseCurrentNodeView();
            
        }
        #endregion

        // ---------------------------------------- 回调事件 ----------------------------------------

        #region 回调事件
        /// <summary>
        /// Raises the open event.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // Data is loaded and the detail panel hidden before the animation starts, so the list
            // is already filled while it plays.
            OpenWindow();
            // Scrolling is switched on for the open window and switched off again in OnClose.
            _mailItemContainerRT.parent.gameObject.GetComponent<ScrollRect>().enabled = true;
            AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero, ()=>
            {
                // The caller's callback runs only after the animation ends, and the close button
                // becomes usable at that point.
                callback.Invoke();
                BtClose.interactable = true;
            });
        }

        /// <summary>
        /// Raises the close event.
        /// </summary>
        public override void OnClose(UnityAction callback)
        {
            // Resets the list to its start position, so the next open begins at the top.
            _mailItemContainerRT.anchoredPosition = Vector2.zero;
            _mailItemContainerRT.parent.gameObject.GetComponent<ScrollRect>().enabled = false;
            // The close button is disabled after the close animation, before the caller's
            // callback.
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () => { BtClose.interactable = false; callback.Invoke(); });
        }

        #endregion

        // ---------------------------------------- 共有函数 ----------------------------------------

        #region 共有函数

        /// <summary>
        /// 刷新窗口.
        /// </summary>
        public void RefreshWindow()
        {
            // The unclaimed ids are recomputed first, because both the button state and
            // GetAllReward read this cached array.
            _arrayOfHaveNOTRewardedMailId = GetHaveNOTRewardedMailIds();
            // Enabled only when at least one mail has an unclaimed attachment.
            _oneKeyGetButton.interactable = _arrayOfHaveNOTRewardedMailId.Length > 0;
            _mailItemContentController.RefreshData(Mails);
            RefreshMailNumContent();
        }
        #endregion

        /// <summary>
        /// Shows the detail.
        /// </summary>
        /// <param name="mail">Mail.</param>
        public void ShowDetail(Mail mail)
        {
            // The detail is filled before it is shown, so no old content flashes.
            _mailDetail.DisplayDetail(mail);
            _bgMaskGO.SetActive(true);
            _detailGO.SetActive(true);
            // The close button temporarily closes only the detail; ShowMainWindow clears this
            // binding again.
            _closeButton.onClick.RemoveAllListeners();
            _closeButton.onClick.AddListener(CloseDetail);
        }

        [Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
        private IEnumerator CoRefreshList()
        {
            // Older path that instantiates every row. Container height is count × (205 + 10) − 10;
            // for 3 mails that is 635.
            _nextItemPos = 0;
            yield return CoRefreshItem();
            Vector2 containerSize = new Vector2(_mailItemContainerRT.sizeDelta.x, _nextItemPos - ItemSpacing);
            _mailItemContainerRT.sizeDelta = containerSize;
        }

        [Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
        private IEnumerator CoRefreshItem()
        {
            for (int i = 0; i < Mails.Count; i++)
            {
                // Adds one row per frame because of the yield, each placed 215 units below the
                // previous one.
                AddAnItem(Mails[i], _nextItemPos);
                _nextItemPos += ItemHeight;
                _nextItemPos += ItemSpacing;
                yield return null;
            }
        }

        /// <summary>
        /// 每次生成一个.
        /// </summary>
        [Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
        private void AddAnItem(Mail mail, float pos)
        {
            GameObject go = Instantiate<GameObject>(_mailItemPref);
            go.transform.SetParent(_mailItemContainerRT, false);
            MailItemView mailItem = go.GetComponent<MailItemView>();
            // Position is negated because the rows stack downward from the container's top. The
            // second row, for example, sits at y = −215.
            mailItem.InitItem(mail, new Vector2(0, pos * -1));
        }

        /// <summary>
        /// Opens the window.
        /// </summary>
        private void OpenWindow()
        {
            // Mails refers to the same list object as the model, so later refreshes show the
            // model's current contents.
            Mails = MailModel.Instance.Mails;
            RefreshWindow();
            ShowMainWindow();
        }

        /// <summary>
        /// 刷新邮件数量文本.
        /// </summary>
        private void RefreshMailNumContent()
        {
            int count = Mails.Count;
            // Note: 2015年9月22日  客户端已经有bug导致服务器邮件上限为50
            count = Mathf.Min(50, count);
            // Count is clamped before display, so 63 mails show as "50/50".
            _mailCountText.text = string.Format("{0}/{1}", count, 50);
        }

        /// <summary>
        /// Closes the detail.
        /// </summary>
        private void CloseDetail()
        {
            ShowMainWindow();
        }

        /// <summary>
        /// Shows the main window.
        /// </summary>
        private void ShowMainWindow()
        {
            _bgMaskGO.SetActive(false);
            _detailGO.SetActive(false);
            _closeButton.onClick.RemoveAllListeners();
        }

        private void GetAllReward()
        {
            // An empty cache is recomputed once. If it is still empty, the button is disabled and
            // no request is sent.
            if (_arrayOfHaveNOTRewardedMailId.Length <= 0)
            {
                _arrayOfHaveNOTRewardedMailId = GetHaveNOTRewardedMailIds();
                if (_arrayOfHaveNOTRewardedMailId.Length <= 0)
                {
                    _oneKeyGetButton.interactable = false;
                }
                return;
            }

            // Uses the ids cached at the last refresh or the recompute above, all in one request.
            MailModel.Instance.MarkMailReaded(_arrayOfHaveNOTRewardedMailId, (isSuccess, rewards, msg) =>
            {
                if (isSuccess)
                {
                    // The reward window lists whatever rewards the server returned for all claimed
                    // mails.
                    _rewardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.GetSuccessStr, rewards.ToArray(), OnRewardWindowClose).gameObject;
                    OnGetRewardSuccess();
                }
                else
                {
                    // On failure the cached ids are kept, so pressing again retries the same set.
                    TipsUtility.WarningTips(msg);
                }
            });
        }

        /// <summary>
        /// 获取没有被领取的邮件 id
        /// </summary>
        private int[] GetHaveNOTRewardedMailIds()
        {
            var cache = new List<int>();
            for (int i = 0; i < Mails.Count; i++)
            {
                var mail = Mails[i];
                // Only mails with attachments that are not yet marked read count; read or empty
                // mails are skipped.
                if (mail.AttachmentCount > 0 && !mail.ReadMarked)
                {
                    cache.Add(mail.Id);
                }
            }
            return cache.ToArray();
        }

        /// <summary>
        /// 一键领取成功.
        /// </summary>
        private void OnGetRewardSuccess()
        {
            // Refreshes through the static instance rather than this object.
            Instance.RefreshWindow();
        }

        private void OnRewardWindowClose()
        {
            
        }
    }
}
