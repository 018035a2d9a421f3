/*
 * Shows one hero-collection reward row: the hero icon taken from the template text, up to
 * rightItemIcons.Length reward icons, and a claim button whose look follows the data's GetStatus.
 * Init stores the data and the owner's callback. A click sends ActivityGet, and OnGetAward then
 * opens a reward window or shows the returned message. Closing that window runs the owner's
 * callback. SetButtonState re-reads _data.GetStatus after each of these steps.
 */
using System;
using System.Linq;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityHeroCollectItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _getButtonText;
        [SerializeField]
        private ItemIcon leftItemIcon;
        [SerializeField]
        private ItemIcon[] rightItemIcons;
        [SerializeField]
        private Button _getButton;
        [SerializeField]
        private GameObject _redPointObj;

        private GameObject _awardWindow;

        private Action _onGetReward;
        private ActivityData _data;

        // Use this for initialization
        private void Start()
        {
            // The listener is registered in Start rather than in Init, so it is added once per
            // instance even when Init runs again.
            _getButton.onClick.AddListener(OnGetBtClick);
        }

        public void Init(ActivityData data, Action onGetReward)
        {
            _data = data;
            _onGetReward = onGetReward;

            SetButtonState();

            // Template.Text is parsed as the hero id, and int.Parse throws FormatException if the
            // text is not a whole number. HeroItemIcon_Click repeats the same parse when the icon
            // is clicked.
            leftItemIcon.Init(HeroItemModel.Create(int.Parse(data.Template.Text), 1), false, HeroItemIcon_Click);
            for (var i = 0; i < rightItemIcons.Length; i++)
            {
                // Slots beyond the reward list are hidden. For example, three slots and two
                // rewards show slots 0 and 1 and hide slot 2.
                if (i < data.Template.Reward.Count)
                {
                    rightItemIcons[i].Init(data.Template.Reward[i], true);
                }
                else
                {
                    rightItemIcons[i].gameObject.SetActive(false);
                }
            }
        }

        private void HeroItemIcon_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails,new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(int.Parse(_data.Template.Text)), false));
        }

        private void SetButtonState()
        {
            // The button starts disabled and grayed, and only the GetAble case undoes both. Any
            // other status, including one not listed, leaves the button unclickable.
            _getButton.enabled = false;
            _getButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            switch (_data.GetStatus)
            {
                case GetStatus.Gotten:
                    _getButtonText.text = TxtConst.Instance.ActivityGetButtonGotten;
                    break;
                case GetStatus.UnableGet:
                    _getButtonText.text = TxtConst.Instance.HeroCollectGetButtonUnableGet;
                    break;
                case GetStatus.GetAble:
                    _getButtonText.text = TxtConst.Instance.ActivityGetButtonGetAble;
                    _getButton.GetComponent<Image>().material = null;
                    _getButton.enabled = true;
                    break;
            }
        }

        private void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
        }

        private void OnGetAward(bool isSuccess, System.Collections.Generic.IList<ItemModel> rewards, string msg)
        {
            // On success, the reward window's close callback runs _onGetReward, not this method.
            // On failure, the server message is shown as a warning.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                GameObject awardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject;
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }

            SetButtonState();
        }

        private void OnAwardWindowClose()
        {
            // Init must have set _onGetReward before a reward window closes, or Invoke throws
            // NullReferenceException.
            _onGetReward.Invoke();
            SetButtonState();
        }


    }
}
