/*
 * Drives the shared gift activity page for one type id. InitView reads that type's fixed-time
 * reward model, chooses from a status value which of the bind, share and claim buttons and the
 * claimed icon are visible, and loads the activity picture. Claiming goes through the model's
 * GetPopcorn, and the result shows a success tip or the server message before redrawing the page.
 * The picture stays disabled from Awake until the first texture arrives, and that texture is
 * destroyed with the view.
 */
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 分享礼包活动界面
    /// </summary>
    public class SharedGiftActivityView : BaseActivityView
    {
        [SerializeField] private Button GotoShareButton;
        [SerializeField] private Button GetRewardButton;
        [SerializeField] private Button BindingFBBtn;
        public GameObject getedIconObj;
        [SerializeField] private Image _pic;

        private ActivityFixedTimeRewardModel _model;

        void Awake()
        {
            // Hidden so no empty image is drawn before the first texture arrives.
            _pic.enabled = false;
        }

        void Start()
        {
            GotoShareButton.onClick.AddListener(GotoShareButton_Click);
            GetRewardButton.onClick.AddListener(GetRewardButton_Click);
            BindingFBBtn.onClick.AddListener(BindingFBBtn_Click);
        }

        private void GetRewardButton_Click()
        {
            // Relies on the _model assigned in InitView.
            _model.GetPopcorn(OnGetLuxuryAward);
        }

        private void GotoShareButton_Click()
        {
        }

        private void BindingFBBtn_Click()
        {
        }

        public void InitView()
        {
            _model = SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[TypeId];
            var status = 0;

            getedIconObj.SetActive(false);
            // Case 1 shows only share, 2 only claim and 3 only bind; 4 hides share and claim and
            // shows the claimed icon but leaves bind as it was. Any other value leaves the three
            // buttons unchanged, and the icon, hidden just above, shows only in case 4.
            switch (status)
            {
                case 1:
                    BindingFBBtn.gameObject.SetActive(false);
                    GotoShareButton.gameObject.SetActive(true);
                    GetRewardButton.gameObject.SetActive(false);
                    break;
                case 2:
                    BindingFBBtn.gameObject.SetActive(false);
                    GotoShareButton.gameObject.SetActive(false);
                    GetRewardButton.gameObject.SetActive(true);
                    break;
                case 3:
                    BindingFBBtn.gameObject.SetActive(true);
                    GotoShareButton.gameObject.SetActive(false);
                    GetRewardButton.gameObject.SetActive(false);
                    break;
                case 4:
                    GotoShareButton.gameObject.SetActive(false);
                    GetRewardButton.gameObject.SetActive(false);
                    getedIconObj.SetActive(true);
                    break;
            }

            var textureUrl = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId);
            StartCoroutine(NetHttpUtil.GetLocalTexture(textureUrl[0], OnPicLoadSuccess));
        }

        /// <summary>
        /// The sprite is made for each newly loaded texture, with its pivot at the bottom-left corner
        /// and sized to the texture.
        /// </summary>
        private void OnPicLoadSuccess(Texture texture)
        {
            // For a different texture, the old sprite is detached from the image first, then both
            // it and its texture are destroyed.
            if (_pic.sprite != null && _pic.sprite.texture != texture)
            {
                var oldSprite = _pic.sprite;
                _pic.sprite = null;
                Destroy(oldSprite.texture);
                Destroy(oldSprite);
            }

            // If the same texture arrives again, the current sprite is kept and only SetNativeSize
            // runs again.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D) texture,
                    new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }

            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {

            if (_pic != null && _pic.sprite!=null)
            {
                Destroy(_pic.sprite.texture);
            }
        }

        private void OnGetLuxuryAward(ResponseInfo info, int num)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {
                // After a successful claim, the red dots are refreshed from the server and
                // InitView runs again when that finishes; the InitView call below redraws at once
                // either way.
                ActivityView.NetRefreshDots(InitView);
                TipsUtility.WarningTips(TxtConst.Instance.SharedGiftActiviRewardSuccTips);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }

            InitView();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // TypeId is set first because InitView looks up the model by it.
            TypeId = typeId;
            InitView();
        }
    }
}
