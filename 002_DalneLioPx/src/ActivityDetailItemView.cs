/*
 * Drives one row of an activity list in the UI by filling its reward slots, setting its title and
 * info text, and showing a claim or buy button or a goto button based on the row's claim status.
 * The first Init stores an ActivityData and then calls SetButtonState, which reads that stored
 * data. A claim click sends a buy or get request to ActivityModel, and its callback either opens a
 * reward window and runs the caller's onGetReward or shows a warning. The second Init only shows a
 * given item list and reports clicks to onSelect with the row's index and reward id.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;

namespace DalneLio.Px
{


    public class ActivityDetailItemView : MonoBehaviour
    {
        [SerializeField]
        Text _titleText;
        [SerializeField]
        Text _rewardInfoText;
        [SerializeField]
        Text _getButtonText;
        [SerializeField]
        Text _cannotGetButtonText;
        [SerializeField]
        Text _progressText;
        /// <summary>
        /// One slot per reward position; InitRewards hides any slot beyond the reward count.
        /// </summary>
        [SerializeField]
        GameObject[] _rewardsRoot;
        [SerializeField]
        GameObject _rewardItemPrefab;
        [SerializeField]
        Button _getButton;
        [SerializeField]
        Button _cannotGetButton;
        [SerializeField]
        Image _pic;
        [SerializeField]
        Image _bgPic;
        [SerializeField]
        Image _pointImage;
        /// <summary>
        /// Switches the click request to ActivityBuy and selects the buy-specific button labels.
        /// </summary>
        [SerializeField]
        bool _isBuyActivity = false;
        public bool dedaultUseGetText = false;

        private GameObject _awardWindow;
        private System.Action _onGetReward;
        private int _type;
        private int _id;
        private ActivityData _data;

        /// <summary>
        /// The label is chosen in order: the buy label wins, then DailyloginBtnLabel unless
        /// dedaultUseGetText is set, in which case GetRewardButtonStr. SetButtonState may later
        /// replace it for rows already gotten.
        /// </summary>
        public void Init(ActivityData template, System.Action onGetReward)
        {
            if(_isBuyActivity)
            {
                _getButtonText.text = TxtConst.Instance.BuyButtonStr;
            }
            else if(!dedaultUseGetText)
            {
                _getButtonText.text = TxtConst.Instance.DailyloginBtnLabel;
            }
            else
            {
                _getButtonText.text = TxtConst.Instance.GetRewardButtonStr;
            }
            _data = template;
            _onGetReward = onGetReward;
            _id = template.Id;

            // The title is left as it stands in the prefab when the template text is empty.
            if (!StringExtensions.IsNullOrEmpty(template.Template.Text) && _titleText != null)
            {
                _titleText.text = template.Template.Text;
            }
            if (_rewardInfoText != null) {
                // The text is formatted with VipDoubleLimit even when the row is hidden because
                // IsVipDouble is false.
                _rewardInfoText.gameObject.SetActive (template.IsVipDouble);
                _rewardInfoText.text = string.Format (TxtConst.Instance.DailySignInInfo, template.VipDoubleLimit);
            }
            //奖品展示
            InitRewards(template.Template.Reward);

            SetButtonState();
        }

        /// <summary>
        /// Stores no ActivityData and skips SetButtonState, so the button is always shown and
        /// enabled. The lambda captures index and rewardId for the click.
        /// </summary>
        public void Init(List<ItemModel> items, int index, int rewardId, System.Action<int,int> onSelect)
        {
            InitRewards(items);
            if(_getButton != null)
            {
                _getButton.onClick.AddListener(delegate {
                    onSelect(index, rewardId);
                });
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
            }
            if(_cannotGetButton != null)
            {
                _cannotGetButton.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Picks the background by the first reward's type, so the list must hold at least one
        /// item.
        /// </summary>
        void ChangeBgPic(List<ItemModel> rewardData)
        {
            if(_bgPic != null)
            {
                switch(rewardData[0].Type)
                {
                case ItemType.Popcorn:
                    _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_red");
                    break;
                case ItemType.Diamond:
                    _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_blue");
                    break;
                case ItemType.Gold:
                    _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_yellow");
                    break;
                default:
                    _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_green");
                    break;
                }
            }
        }

        void SetButtonState()
        {
            // Only GetAble and Gotten rows show the get button; any other status hides it.
            if (_data.GetStatus == GetStatus.GetAble || _data.GetStatus == GetStatus.Gotten)
            {
                _getButton.gameObject.SetActive(true);
            }
            else
            {
                _getButton.gameObject.SetActive(false);
            }
            // The goto button is wired only when a Goto target exists and is shown only for
            // UnableGet rows. Without that button or a target, the progress text is hidden
            // instead.
            if (_cannotGetButton != null && !StringExtensions.IsNullOrEmpty(_data.Template.Goto))
            {
                _cannotGetButton.onClick.AddListener(OnGotoClick);
                if (_data.GetStatus == GetStatus.UnableGet)
                {
                    _cannotGetButton.gameObject.SetActive(true);
                }
                else
                {
                    _cannotGetButton.gameObject.SetActive(false);
                }
            }
            else if (_progressText != null)
            {
                _progressText.gameObject.SetActive(false);
            }
            // Gotten rows get a finished label and a disabled button, while GetAble rows get an
            // enabled button wired to OnGetBtClick.
            if (_getButton.gameObject.activeSelf)
            {
                if (_data.GetStatus == GetStatus.Gotten)
                {
                    _getButtonText.text = _isBuyActivity ? TxtConst.Instance.ActivityGetButtonState1 : TxtConst.Instance.ActivityGetButtonState2;
                    _getButton.interactable = false;
                }
                else
                {
                    _getButton.interactable = true;
                    _getButton.onClick.AddListener(OnGetBtClick);
                }
            }
            if (_progressText != null)
            {
                // For example, a Progress of 3 and a NeedProgress of 5 gives "3/5". The text is
                // set even when the label was hidden above.
                _progressText.text = _data.Progress + "/" + _data.NeedProgress;
            }
            if (_pointImage != null) {
                _pointImage.gameObject.SetActive(_data.RedDot);
            }
        }
    
        void OnGotoClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            Singleton<GeneralView>.Instance.OpenNodeView(_data.Template.Goto);
        }

        /// <summary>
        /// Builds a sprite only if none is set, with its pivot at the bottom-left corner (0,0). The
        /// cast throws if the loaded texture is not a Texture2D.
        /// </summary>
        void OnPicLoadSuccess(Texture texture)
        {
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        /// <summary>
        /// Frees the texture behind the current sprite, including one built in OnPicLoadSuccess.
        /// </summary>
        void OnDestroy()
        {
            if (_pic != null && _pic.sprite != null)
            {
                Destroy(_pic.sprite.texture);
            }
        }


        /// <summary>
        /// Each slot loses its first existing child and then gets a new icon if a reward exists at
        /// that index. For example, 4 slots and 2 rewards fill slots 0 and 1 and deactivate slots 2
        /// and 3. A slot deactivated here is not re-enabled by this method.
        /// </summary>
        void InitRewards(List<ItemModel> rewardData)
        {
            for (int i = 0; i < _rewardsRoot.Length; ++i)
            {
                if (_rewardsRoot[i].transform.childCount > 0)
                {
                    var icon = _rewardsRoot[i].transform.GetChild(0);
                    if (icon != null)
                    {
                        Destroy(icon.gameObject);
                    }
                }
                if (i <= rewardData.Count - 1) {
                    var iconObj = Utils.AddChild(_rewardsRoot[i], _rewardItemPrefab);
                    var rewardIcon = iconObj.GetComponent<RewardIcon>();
                    rewardIcon.Init(new RewardPreviewData(rewardData[i]), true, null);

                    var rect = rewardIcon.GetComponent<RectTransform>();
                    // Centers the new icon inside its slot.
                    rect.localPosition = Vector3.zero;
                } else {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Both requests send the row's type and id and report back through OnGetAward.
        /// </summary>
        void OnGetBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_isBuyActivity)
            {
                SingletonBase<ActivityModel>.Instance.ActivityBuy(_data.Type, _data.Id, OnGetAward);
            }
            else
            {
                SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
            }

        }

        /// <summary>
        /// On success, opens the reward window with the returned items, keeps its GameObject, and
        /// then invokes the callback stored by the first Init. On failure, shows the server message
        /// as a warning.
        /// </summary>
        void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess)
            {
                _awardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), OnAwardWindowClose).gameObject; 
                _onGetReward();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }

        void OnAwardWindowClose()
        {
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        Transform _finalAward;
        Transform _group;
    }
}
