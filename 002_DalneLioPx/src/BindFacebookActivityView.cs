/*
 * Drives the social-account binding panel. It shows the binding rewards and picture, and switches
 * between a bind button, a claim button and an invite button based on the social model's binding
 * state. Each successful request callback, and every regained application focus, reruns UpdateView
 * so the buttons follow that state.
 */
using DalneLio.Px.Net;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 绑定Facebook活动界面
    /// </summary>
    public class BindFacebookActivityView : BaseActivityView
    {
        [SerializeField]
        private GameObject _getRewardBtnObj = null;

        [SerializeField]
        private GameObject _inviteBtnObj = null;

        [SerializeField]
        private GameObject _bindFBBtnobj = null;

        [SerializeField]
        private Transform _rewardParent = null;

        [SerializeField]
        private Image _pic = null;

        private SocialModel _model = null;


        /// <summary>
        /// The picture stays hidden until its texture arrives; the three buttons are wired once
        /// here, and the social model is cached for all handlers.
        /// </summary>
        void Awake()
        {
            _pic.enabled = false;
            _getRewardBtnObj.GetComponent<Button>().onClick.AddListener(GetRewardBtn_Click);
            _inviteBtnObj.GetComponent<Button>().onClick.AddListener(InviteFriendBtn_Click);
            _bindFBBtnobj.GetComponent<Button>().onClick.AddListener(BindFBBook_Click);
            _model = SocialModel.Instance;
        }

        /// <summary>
        /// 点击绑定Facebook按鈕事件,因为没有账号的数据。刚注册。需要做登录操作和关联操作。以后可能只在游戏内关联
        /// </summary>
        private void BindFBBook_Click()
        {
            // On success the buttons are refreshed; on failure the response message is shown and
            // nothing changes.
            _model.BindSocialAccount((ResponseInfo resInfo) =>
            {
                if (resInfo.Status == RequestStatus.SUCCESS)
                {
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(resInfo.Msg);
                }
            });
        }

        /// <summary>
        /// 邀请朋友按鈕回调
        /// </summary>
        private void InviteFriendBtn_Click()
        {
            // Switches the parent activity window to type 501's tab, which replaces this panel.
            ActivityView.Instance.ShowActivityWithTypeID(501);
        }

        /// <summary>
        /// 领取奖励按钮回调
        /// </summary>
        private void GetRewardBtn_Click()
        {
            // A successful claim shows the returned items in a reward window, then refreshes the
            // buttons from the model's binding state.
            _model.SocialGetBindAccountReward((ResponseInfo resInfo, List<Item.ItemModel> rewards) =>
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

        #region Unity Methods
        //由于绑定关联时会打开Facebook时更新界面。只有关联时会出发 OnApplicationFocus 方法
        private void OnApplicationFocus(bool isFocus)
        {
            Debug.Log(string.Concat("Unity  Bind Facebook OnApplicationFocus", isFocus));
            // Returning to the app refreshes the buttons; losing focus does nothing.
            if (isFocus)
            {
                UpdateView();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitView()
        {
            // One icon is created per binding reward, and then the first picture listed for this
            // TypeId is loaded in the background.
            int num = _model.BindingReward.Count;
            for (int i = 0; i < num; i++)
            {
                ItemIcon.CreateIcon(_model.BindingReward[i], _rewardParent);
            }
            UpdateView();
            string url = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(url, OnPicLoadSuccess));
        }

        private void UpdateView()
        {
            // Bound: the claim button shows only while the reward is uncollected, invite is shown
            // and bind is hidden. Not bound: only the bind button shows.
            if (_model.IsBinding)
            {
                _getRewardBtnObj.SetActive(!_model.IsBindingRewardGotten);
                _inviteBtnObj.SetActive(true);
                _bindFBBtnobj.SetActive(false);
            }
            else
            {
                _getRewardBtnObj.SetActive(false);
                _inviteBtnObj.SetActive(false);
                _bindFBBtnobj.SetActive(true);
            }
        }

        void OnPicLoadSuccess(Texture texture)
        {
            // A sprite already on the image is kept; a new one uses the whole texture, with its
            // pivot at the bottom-left corner.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create(texture as Texture2D, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {
        }

        #endregion

        #region Base method

        public override void RefreshDataByTypeId(int typeId)
        {
            // TypeId must be set before InitView, which reads it to find the picture.
            TypeId = typeId;
            InitView();
        }

        #endregion
    }
}
