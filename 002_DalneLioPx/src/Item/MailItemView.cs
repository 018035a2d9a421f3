/*
 * One row of the mail list, showing title, sender, time, a reward icon or placeholder, and read or
 * unread marks. It is filled either by the obsolete InitItem(mail, pos), which also positions the
 * row, or by InitItem(index), which reads MailView.Instance.Mails. Both paths run SetMailContent
 * and bind the row button to MailView.ShowDetail for this mail. Awake must have run first, since
 * it caches the rect and the placeholder icon that later methods use.
 */
namespace DalneLio.Px.Item
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using Utils = DalneLio.Px.Utils;

    /// <summary>
    /// 邮件条目.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ MailItemView ")]
    public class MailItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _senderText;
        [SerializeField]
        private Text _time;
        [SerializeField]
        private GameObject _readMark;
        [SerializeField]
        private GameObject _unreadMark;
        [SerializeField]
        private Button _showDetailButton;
        [SerializeField]
        private GameObject _rewardIconParentGO;
        [SerializeField]
        private GameObject _rewardItemPrefab;
        private RectTransform _rectTransform;
        private com.garratia.trash.TOMail _mail;
        private Vector2 _anchoredPos;
        private RectTransform _noRewardIconRT;
        private ItemIcon _haveRewardItemIcon;

        public void Awake()
        {
            _rectTransform = transform as RectTransform;
            // The first child of the reward parent is taken as the "no reward" placeholder.
            _noRewardIconRT = _rewardIconParentGO.transform.GetChild(0) as RectTransform;
        }

        /// <summary>
        /// Inits the item.
        /// </summary>
        [Obsolete("老的直接生成方法使用，应该使用新的循环生成方法。")]
        public void InitItem(com.garratia.trash.TOMail mail, Vector2 anchoredPos)
        {
            _mail = mail;
            _anchoredPos = anchoredPos;
            SetMailContent();
            FixAnchoredPosition();
            _showDetailButton.onClick.RemoveAllListeners();
            // The lambda reads the _mail field at click time, so a reused row opens whichever mail
            // it was last given.
            _showDetailButton.onClick.AddListener(() => { DalneLio.Px.Home.MailView.Instance.ShowDetail(_mail); });
        }

        /// <summary>
        /// 通过直接索引列表下标来获取指定物体，不要再瞎循环去找了。
        /// </summary>
        public void InitItem(int itemIndex)
        {
            // An index past the end of the list returns early, so the row keeps its previous
            // content.
            if(DalneLio.Px.Home.MailView.Instance.Mails.Count <= itemIndex)
                return;

            // 获取邮件数据
            _mail = DalneLio.Px.Home.MailView.Instance.Mails[itemIndex];
            // 设置
            SetMailContent();
            _showDetailButton.onClick.RemoveAllListeners();
            _showDetailButton.onClick.AddListener(() => { DalneLio.Px.Home.MailView.Instance.ShowDetail(_mail); });
        }

        private void SetMailContent()
        {
            _titleText.text = _mail.Title;
            _senderText.text = string.Format("{0}{1}", TxtConst.Instance.SenderStr, _mail.Sender);
            // Milliseconds are divided down to whole seconds for the converter.
            DateTime dateTime = TimeUtility.UnixTimeStampToLocalDateTime((int)(_mail.Time / 1000));
            string dateText = dateTime.ToString(Const.DateFormatStr);
            _time.text = string.Format("{0}{1}", TxtConst.Instance.DateStr, dateText);
            SetRewardIconIfHave();
            SetReadMarkState();
        }

        /// <summary>
        /// 根据有无奖品设置图标.
        /// </summary>
        private void SetRewardIconIfHave()
        {
            if (_mail.AttachmentCount > 0)
            {
                DisPlayRewardIcon();
            }
            else
            {
                _noRewardIconRT.gameObject.SetActive(true);
                // The reward icon exists only after some mail with attachments has been shown in
                // this row.
                if (_haveRewardItemIcon)
                {
                    _haveRewardItemIcon.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 显示奖品.
        /// </summary>
        private void DisPlayRewardIcon()
        {
            _noRewardIconRT.gameObject.SetActive(false);
            // Only the first attachment is shown in the row.
            com.garratia.trash.TOArticle reward = _mail.AttachmentList[0];

            // 缩小邮件预设的尺寸，使其适配Icon容器大小.
            if (_haveRewardItemIcon == null)
            {
                // Created once per row, then reused for every later mail.
                RectTransform rt = Utils.AddChild(_rewardIconParentGO, _rewardItemPrefab).GetComponent<RectTransform>();
                _haveRewardItemIcon = rt.GetComponent<ItemIcon>();
      
                // 缩小奖励物品。如果不到，则reward物品大小固定为容器大小
                float scaleDelta = rt.rect.width / _rewardIconParentGO.GetComponent<RectTransform>().rect.width;
                // Scaling by the width ratio fits the icon to the parent. An icon 150 wide in a
                // parent 100 wide gets scale 1/1.5.
                rt.localScale /= scaleDelta;

                // 物品的pos和scale设置之后再改变对齐模式（在这之前保证尺寸没问题，便于换算）
                rt.pivot = new Vector2(0, 1);
                rt.anchoredPosition = Vector2.zero;
            }

            // 数据刷新
            ItemModel model = (ItemModel)reward;
            // The article is explicitly cast to ItemModel before the icon is filled.
            _haveRewardItemIcon.Init(model, true);

            //设置激活状态
            _haveRewardItemIcon.gameObject.SetActive(true);
        }
        
        private void SetReadMarkState()
        {
            _readMark.SetActive(_mail.ReadMarked);
            // Mirrors the read mark's own state, so exactly one of the two marks is visible.
            _unreadMark.SetActive(!_readMark.activeSelf);
        }

        /// <summary>
        /// Fixs the anchored position.
        /// </summary>
        private void FixAnchoredPosition()
        {
            // Used only by the obsolete path, which applies the position passed to InitItem.
            _rectTransform.anchoredPosition = _anchoredPos;
        }
    }
}
