/*
 * Shows one mail's title, send time and body, plus its attachment rewards with a claim button.
 * DisplayDetail stores the mail and its has-attachment flag, then DisplayContent fills the texts
 * and SetBottomAttachmentState chooses between the plain mark and the reward panel. A mail without
 * attachments is marked read on the server as soon as it is shown. A mail with attachments sends
 * that same request only when the claim button is pressed. On success the button is disabled and
 * MailView is asked to refresh its list, which re-reads each mail's read state.
 */
namespace DalneLio.Px.Home
{
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using Utils = DalneLio.Px.Utils;

    /// <summary>
    /// 邮件详情页面.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ MailDetailView ")]
    public class MailDetailView : MonoBehaviour
    {
        [SerializeField]
        private Text _tittleText, _timeText, _bodyText;
        [SerializeField]
        private GameObject _attachmentContainerGO;
        [SerializeField]
        private GameObject _normalMarkGO;
        /// <summary>
        /// 领取按钮.
        /// </summary>
        [SerializeField]
        private Button _getButton;
        /// <summary>
        /// 领取奖励按钮状态文本.
        /// </summary>
        [SerializeField]
        private Text _getButtonText;
        /// <summary>
        /// 奖励根节点的父物体.
        /// </summary>
        [SerializeField]
        private Transform _rewardsRootParentRT;
        [SerializeField]
        private GameObject _rewardItemPrefab;

        /// <summary>
        /// Set by DisplayDetail and read by every other method here, so DisplayDetail has to run
        /// before any of them.
        /// </summary>
        private com.garratia.trash.TOMail _mail;

        /// <summary>
        /// Rebuilt on every display from the children of _rewardsRootParentRT. The child count is
        /// the number of reward slots, so it caps how many rewards can appear.
        /// </summary>
        private GameObject[] _rewardsRoot;
        /// <summary>
        /// 奖励状态窗口.
        /// </summary>
        private GameObject _awardWindow;
        /// <summary>
        /// 是否有附件.
        /// </summary>
        private bool _hasAttachment;

        /// <summary>
        /// Needs an Image component on this same GameObject, and swaps its sprite for one loaded
        /// from Resources by name.
        /// </summary>
        private void Awake()
        {
            // load sprite
            this.transform.GetComponent<Image>().sprite = Resources.Load<Sprite>("characer_bommon");
        }

        /// <summary>
        /// 展示邮件.
        /// </summary>
        public void DisplayDetail(com.garratia.trash.TOMail mail)
        {
            this._mail = mail;
            // The same flag later decides, inside the GetReward reply, whether a reward window or
            // a warning is shown.
            this._hasAttachment = _mail.AttachmentCount > 0;
            DisplayContent();
            SetBottomAttachmentState();
        }

        private void DisplayContent()
        {
            _tittleText.text = _mail.Title;
            // Mail time is in milliseconds, while the converter takes whole seconds. For example,
            // 86400000 ms becomes 86400 s before conversion.
            DateTime dateTime = TimeUtility.UnixTimeStampToLocalDateTime((int)(_mail.Time / 1000));
            string dateText = dateTime.ToString(Const.DateFormatStr);
            _timeText.text = string.Format("{0}{1}", TxtConst.Instance.DateStr, dateText);
            this._bodyText.text = _mail.Body;
        }

        // Set Bottom item
        private void SetBottomAttachmentState()
        {
            // no attachment
            if (!_hasAttachment)
            {
                _attachmentContainerGO.SetActive(false);
                _normalMarkGO.SetActive(true);
                // Here _hasAttachment is false, so the reply to GetReward opens no reward window
                // and shows no warning. Only the success path's refresh has a visible effect.
                GetReward();    // 直接标记为已读
            }
            else
            {
                // Shown whether or not the mail was already claimed; only the button state
                // differs.
                DisplaAttachment();
            }
        }
        
        // Set attachment
        private void DisplaAttachment()
        {
            _attachmentContainerGO.SetActive(true);
            _normalMarkGO.SetActive(false);
            SetRewardIcons();
            // 领取状态显示
            if (_mail.ReadMarked == false)
            {
                // Listeners are cleared before binding, so showing several mails in turn does not
                // stack GetReward handlers on the button.
                _getButton.onClick.RemoveAllListeners();
                _getButton.onClick.AddListener(GetReward);
                _getButton.interactable = true;
                _getButtonText.text = TxtConst.Instance.GetRewardButtonStr;
            }
            else // 已领取
            {
                // An already claimed mail gets a disabled button with no handler at all.
                _getButton.onClick.RemoveAllListeners();
                _getButton.interactable = false;
                _getButtonText.text = TxtConst.Instance.AlreadyGetRewardButtonStr;
            }
        }

        private void SetRewardIcons()
        {
            IList<com.garratia.trash.TOArticle> reward = _mail.AttachmentList;

            _rewardsRoot = new GameObject[_rewardsRootParentRT.childCount];
            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                _rewardsRoot[i] = _rewardsRootParentRT.GetChild(i).gameObject;
            }

            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                // The loop runs over slots, not rewards, so surplus slots get hidden. With 4 slots
                // and 2 rewards, slots 0 and 1 are filled and slots 2 and 3 are deactivated.
                // Rewards beyond the slot count are not shown.
                SpawnAnRewardIcon(reward, i);
            }
        }

        private void SpawnAnRewardIcon(IList<com.garratia.trash.TOArticle> rewardData, int i)
        {
            // 显示
            if (i <= rewardData.Count - 1)
            {
                GameObject rewardsRootGo = _rewardsRoot[i];

                // 如果没有子物体则创建新的物体，这里面的内容仅执行一次
                ItemIcon itemIcon;
                // The icon instance is created the first time a slot is used and reused on later
                // displays.
                if (rewardsRootGo.transform.childCount < 1)
                {
                    itemIcon = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab).GetComponent<ItemIcon>();

                    // 缩小奖励物品。如果不到，则reward物品大小固定为容器大小
                    RectTransform rt = itemIcon.GetComponent<RectTransform>();
                    // The ratio of the icon width to the slot width shrinks the icon to fit. For
                    // an icon 120 wide in a slot 80 wide, the ratio is 1.5 and the scale becomes
                    // about 0.667, so the icon shows 80 wide.
                    float scaleDelta = rt.rect.width / _rewardsRoot[i].GetComponent<RectTransform>().rect.width;
                    rt.localScale /= scaleDelta;

                    // 物品的pos和scale设置之后再改变对齐模式（在这之前保证尺寸没问题，便于换算）
                    rt.pivot = new Vector2(0, 1);
                    rt.anchoredPosition = Vector2.zero;
                }
                else
                {
                    itemIcon = rewardsRootGo.transform.GetChild(0).GetComponent<ItemIcon>();
                }

                // 数据刷新
                ItemModel model = (ItemModel)rewardData[i];
                // The attachment article is explicitly cast to ItemModel before the icon is
                // filled.
                itemIcon.Init(model, true);
                // 凡是显示的，都要激活
                _rewardsRoot[i].SetActive(true);
            }
            else    // 物品为空，也要置空，防止残留物品显示出来
            {
                // The slot is hidden rather than destroyed, so its icon child stays for reuse.
                _rewardsRoot[i].SetActive(false);
            }
        }
        
        /// <summary>
        /// 领取奖励.
        /// </summary>
        private void GetReward()
        {
            // Sends only this mail's id; the lambda runs when the server replies.
            MailModel.Instance.MarkMailReaded(new int[] { _mail.Id }, (isSuccess, rewards, msg) =>
            {
                // g根据服务器端数据设置本地状态
                if (isSuccess)
                {
                    if (_hasAttachment)
                    {
                        _awardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.GetSuccessStr, rewards.ToArray(), OnAwardWindowClose).gameObject;
                    }
                    // Runs for every successful reply, including auto-marked mails without
                    // attachments, so the list refreshes in both cases.
                    OnGetRewardSuccess();
                }
                else
                {
                    if (_hasAttachment)
                    {
                        // A failure on a mail without attachments stays silent.
                        TipsUtility.WarningTips(msg);
                    }
                }
            });
        }

        private void OnGetRewardSuccess()
        {
            _getButton.interactable = false;
            _getButtonText.text = TxtConst.Instance.AlreadyGetRewardButtonStr;
            // Goes through MailView's scene-wide instance, which recomputes the unclaimed ids, the
            // list and the count text.
            MailView.Instance.RefreshWindow();
        }

        private void OnAwardWindowClose()
        {
            
        }
    }
}
