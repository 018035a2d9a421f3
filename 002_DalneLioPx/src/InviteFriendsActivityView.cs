/*
 * Invite-friends activity panel. Awake hides the picture until it loads, wires the invite,
 * friend-list and daily-reward buttons, and caches the SocialModel singleton. InitView, which
 * RefreshDataByTypeId calls after setting TypeId, redraws the panel and loads the first picture
 * listed for the type. UpdateView is the single redraw path: it sets the daily reward icon and
 * effect, reinitialises every row view from the model and writes the invite counters. It runs
 * after a successful invite, after a successful daily claim and whenever the application regains
 * focus.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using Px.Item;
    public class InviteFriendsActivityView : BaseActivityView
    {
        [SerializeField] private Button _inviteBtn;
        [SerializeField] private Button _friendBtn;

        [SerializeField] private Text _dailyInviteNumTxt;
        [SerializeField] private Text _successTxt;
        

        public ItemIcon _dailyItemIcon;
        public  Button _dailyItemBtn;
        public InviteFriendsActivityItemView[] itemViews;
        public GameObject _canGetFxObj;

        [SerializeField]
        private Image _pic;

        private SocialModel _model;

        private void Awake()
        {
            _pic.enabled = false;
            _inviteBtn.onClick.AddListener(InviteBtn_Click);
            _friendBtn.onClick.AddListener(FriendBtn_Click);

            _dailyItemBtn.onClick.AddListener(DailyItemBtn_Click);
            // Handlers and UpdateView read this cached model. A few calls still go to the
            // singleton directly.
            _model = SingletonBase<SocialModel>.Instance;
        }

        private void FriendBtn_Click()
        {
            SingletonBase<SocialModel>.Instance.GetFriendList((info, datas) =>
            {
                if (info.Status == RequestStatus.SUCCESS)
                {
                    // The dialog gets InviteBtn_Click as its callback, so an invite from the
                    // dialog takes the same request and refresh path.
                    InviteFriendsInfoStateDialogView.Craete(ActivityView.Instance.transform,datas, InviteBtn_Click);
                }
                else
                {
                    TipsUtility.WarningTips(info.Msg);
                }

            });
        }

        private void DailyItemBtn_Click()
        {
            // Gotten shows a tip and GetAble sends a claim request. Any other status does nothing.
            if (_model.DailyInviteRewardGetStatus == GetStatus.Gotten)
            {
                TipsUtility.WarningTips("这个奖励已经领取了");
            }
            else if (_model.DailyInviteRewardGetStatus == GetStatus.GetAble)
            {
                _model.SocialGetShareReward((ResponseInfo resInfo, List<ItemModel> rewards) =>
                {
                    if (resInfo.Status == RequestStatus.SUCCESS)
                    {
                        GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray());
                        UpdateView();
                    }
                    else
                    {
                        TipsUtility.WarningTips(resInfo.Msg);
                    }
                });
            }
        }

        private void InviteBtn_Click()
        {
           _model.InviteFriend((ResponseInfo resInfo,int num) => {

                if (resInfo.Status == RequestStatus.SUCCESS)
                {
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(resInfo.Msg);
                    Debug.ModelLog();
                }
                
            });
        }

        /// <summary>
        /// Refreshes when focus returns, so counters changed while the app was in the background
        /// are shown again.
        /// </summary>
        private void OnApplicationFocus(bool isFocus)
        {
            Debug.Log("Unity  Bind Facebook OnApplicationFocus" + isFocus);

            if (isFocus)
            {
                UpdateView();
            }
        }

        private void UpdateView()
        {
            _dailyItemIcon.Init(SingletonBase<SocialModel>.Instance.DailyInviteReward, true);
            // Long press on the daily icon is on only while the reward cannot be claimed yet.
            if(_model.DailyInviteRewardGetStatus == GetStatus.NotGet|| _model.DailyInviteRewardGetStatus == GetStatus.UnableGet)
            {
                _dailyItemIcon.GetComponent<LongPress>().enabled = true;
            }
            else
            {
                _dailyItemIcon.GetComponent<LongPress>().enabled = false;
            }
            _canGetFxObj.SetActive(_model.DailyInviteRewardGetStatus == GetStatus.GetAble);
            // Row i takes InviteSuccessReward[i], so that list needs at least as many entries as
            // there are row views.
            for (var i = 0; i < itemViews.Length; i++)
            {
                itemViews[i].InitView(i,_model.InviteSuccessReward[i],_model);
            }

            _dailyInviteNumTxt.text = string.Format(TxtConst.Instance.InvitedFriendsNumLabel, _model.DailyInviteTimes, _model.DailyInviteMaxTimes);
            // Writes success progress as count over maximum, for example "3/10".
            _successTxt.text = string.Format("{0}/{1}", _model.InviteSuccessCount,_model.InviteSuccessMaxCount);
            
        }

        public void InitView()
        {
            UpdateView();
            // Takes the first picture for the type, so the list must not be empty.
            var pic = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(this.TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(pic, OnPicLoadSuccess));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // An existing sprite is kept, but the image is still shown and resized each time.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0.0f, 0.0f, texture.width, texture.height), new Vector2(0.0f, 0.0f));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            TypeId = typeId;
            InitView();
        }
    }
}
