/*
 * Fills one row of an activity list from an ActivityData record. Init stores the record and the
 * owner's callback, sets the title, starts loading the row picture in the background, places
 * reward icons into fixed slots, and then sets the claim button from the record's GetStatus.
 * Clicking the claim button asks the ActivityModel singleton to claim by the record's type and id.
 * On success a reward window opens and the owner's callback runs; on failure the server message is
 * shown as a warning.
 */
using System.Collections;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Px
{
    public class ActivityNewDetailItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _getButtonText;
        [SerializeField]
        private GameObject[] _rewardsRoot;
        [SerializeField]
        private GameObject _rewardItemPrefab;
        [SerializeField]
        private GameObject _GetedIconObj;
        [SerializeField]
        private Button _getButton;
        [SerializeField]
        private Image _pic;
        [SerializeField]
        private Image _bgPic;
        [SerializeField]
        private Image _pointImage;

        GameObject _awardWindow;
        /// <summary>
        /// Set by Init and called after each successful claim, once the reward window has been
        /// opened; it is not called when a claim fails.
        /// </summary>
        System.Action _onGetReward;
        private int _type;
        private int _id;
        private ActivityData _data;

        /// <summary>
        /// Init must run before any click, because SetButtonState and OnGetBtClick read _data. An
        /// empty template text leaves whatever title the Text already shows.
        /// </summary>
        public void Init(ActivityData template, System.Action onGetReward)
        {
            _data = template;
            _onGetReward = onGetReward;
            _id = template.Id;
            if (!template.Template.Text.IsNullOrEmpty() && _titleText != null)
            {
                _titleText.text = template.Template.Text;
            }

            if (!template.Template.Img.IsNullOrEmpty())
            {
                // The picture arrives later through a coroutine on this component, so it can
                // appear after Init has returned; OnPicLoadSuccess does the display.
                StartCoroutine(NetHttpUtil.GetLocalTexture(template.Template.Img, OnPicLoadSuccess));
            }

            InitRewards(template.Template.Reward);
            SetButtonState();
        }

        /// <summary>
        /// Picks the background from the type of the first reward only: Popcorn gives red, Diamond
        /// blue, Gold yellow, and anything else green. rewardData must hold at least one item,
        /// because index 0 is read.
        /// </summary>
        void ChangeBgPic(List<ItemModel> rewardData)
        {
            if (_bgPic != null)
            {
                switch (rewardData[0].Type)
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
            // This first line shows the button only for GetAble, but every branch below sets the
            // button's active state again, so the branches decide the final state. A status that
            // is neither Gotten nor UnableGet falls to the last branch, which makes the button
            // live and adds OnGetBtClick as a click listener.
            _getButton.gameObject.SetActive(_data.GetStatus == GetStatus.GetAble);
            if (_data.GetStatus == GetStatus.Gotten)
            {
                _GetedIconObj.SetActive(true);
                _getButton.gameObject.SetActive(false);
            }
            else if (_data.GetStatus == GetStatus.UnableGet)
            {
                _GetedIconObj.SetActive(false);
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = false;
                _getButton.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _GetedIconObj.SetActive(false);
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
                _getButton.gameObject.SetChildUIToNormalColor();
                _getButton.onClick.AddListener(OnGetBtClick);
            }
            // The red dot is optional and follows _data.RedDot directly.
            if (_pointImage != null)
            {
                _pointImage.gameObject.SetActive(_data.RedDot);
            }
        }

        void OnGotoClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            //跳转到Goto界面
            GeneralView.Instance.OpenNodeView(_data.Template.Goto);
        }

        /// <summary>
        /// A sprite is created only when the image has none; if a sprite is already set it is kept,
        /// and the new texture is not attached. The sprite covers the whole texture, with its pivot
        /// at the bottom-left corner.
        /// </summary>
        void OnPicLoadSuccess(Texture texture)
        {
            if (_pic == null)
            { return; }
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture,
                    new Rect(0, 0, texture.width, texture.height),
                    new Vector2(0, 0));
            }

            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        /// <summary>
        /// Destroys the texture behind the current sprite when the view goes away; the Sprite
        /// object itself is not destroyed here.
        /// </summary>
        void OnDestroy()
        {
            if (_pic != null && _pic.sprite != null)
            {
                Destroy(_pic.sprite.texture);
            }
        }

        /// <summary>
        /// Walks every slot. In each slot it removes the first existing child, then fills slot i
        /// with reward i while rewards remain and hides the later slots. For example, 4 slots with
        /// 2 rewards give icons in slots 0 and 1 and deactivate slots 2 and 3. Destroy takes effect
        /// at the end of the frame, and slots hidden by an earlier call are not reactivated here.
        /// </summary>
        void InitRewards(List<ItemModel> rewardData)
        {
            for (int i = 0; i < _rewardsRoot.Length; i++)
            {
                if (_rewardsRoot[i].transform.childCount > 0)
                {

                    Transform icon = _rewardsRoot[i].transform.GetChild(0);
                    if (icon != null)
                    {
                        Destroy(icon.gameObject);
                    }
                }

                if (i <= rewardData.Count - 1)
                {
                    // AddChild places a prefab instance under the slot; its local position is then
                    // zeroed so that the icon sits at the slot's origin.
                    var item = _rewardsRoot[i].AddChild(_rewardItemPrefab).GetComponent<RewardIcon>();
                    item.Init(new RewardPreviewData(rewardData[i]), true, null);
                    item.GetComponent<RectTransform>().localPosition = Vector3.zero;

                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }
        //领取此项奖励按钮
        private void OnGetBtClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            SingletonBase<ActivityModel>.Instance.ActivityGet(_data.Type, _data.Id, OnGetAward);
        }


        /// <summary>
        /// The reward window lists the rewards returned by the server. The button state is not
        /// refreshed in this method; only the owner's callback runs after a success.
        /// </summary>
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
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


    }
}
