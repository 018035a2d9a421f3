/*
 * Fills the character tab from the player, VIP and guild models once per window opening, then
 * animates the experience bar after the window has slid in. InitIfNeed writes the texts, computes
 * the fill rate and hands DisplayExpAnim to the window's AfterOpenWindow. The window calls
 * DisposeInit on close, so the next Display refills everything. The view also opens the portrait
 * chooser and applies a chosen or stored portrait both here and in the top bar.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px.Home
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ CharacterInfoView ")]
    public class CharacterInfoView : MonoBehaviour
    {
        private const float ExpFillDuration = 0.5f;

        [SerializeField]
        private Text nameTxt;
        [SerializeField]
        private Image _portrait;
        [SerializeField]
        private Text levelTxt;
        [SerializeField]
        private Text vipTxt;
        [SerializeField]
        private Text expTxt;
        [SerializeField]
        private Slider expFillSlider;
        [SerializeField]
        private Text idTxt;
        [SerializeField]
        private Text guildTxt;
        [SerializeField]
        private Text maxPowerTxt;
        [SerializeField]
        private Text levelUpperBoundTxt;
        [SerializeField]
        private Button vipBtn;

        [SerializeField]
        private ChaInfoAndSettingWindowView window;

        [SerializeField]
        private ChoosePortraitView _choosePortraitView;
        [SerializeField]
        private Button _choosePortraintButton;

        private PlayerModel _playerData;
        private float _expRate;
        private bool _isInited;

        private Tweener _expFillTweener;

        private void Start()
        {
            _choosePortraintButton.onClick.AddListener(OnClickChoosePortrait);
            vipBtn.onClick.AddListener(OpenVipChargeWindow);
        }

        private void OnDestroy()
        {
            _choosePortraintButton.onClick.RemoveListener(OnClickChoosePortrait);

            if (_expFillTweener != null)
            {
                _expFillTweener.Kill();
            }
        }

        #region 提醒
        void OnEnable()
        {
            // Refreshed on every activation, unlike the other texts, which only change on a fresh
            // init.
            vipTxt.text = VipModel.Instance.Level.ToString();
        }
        #endregion




        private void OpenVipChargeWindow()
        {
            window.CloseWindow();
            TargetChargeWindow param = new TargetChargeWindow(TargetChargeWindowEnum.VIP);
            GeneralView.Instance.OpenNodeView(NodeViewEnum.Charge, param);
        }

        public void Display()
        {
            InitIfNeed();
            // Moving to the last sibling draws this tab above its siblings.
            transform.SetAsLastSibling();
        }

        public void InitIfNeed()
        {
            if (_isInited)
            {
                return;
            }

            _playerData = PlayerModel.Instance;
            nameTxt.text = _playerData.NickName;
            levelTxt.text = string.Format(TxtConst.Instance.PlayerLevel, _playerData.Level);
            vipTxt.text = VipModel.Instance.Level.ToString();
            idTxt.text = _playerData.RoleId.ToString();
            guildTxt.text = GuildModel.Instance.Name;
            maxPowerTxt.text = _playerData.PlayerCorps.Rating.ToString();

            levelUpperBoundTxt.text = _playerData.Level.ToString();
            // The slider starts empty so DisplayExpAnim always grows it from zero.
            expFillSlider.value = 0;

            bool isMaxLevel = _playerData.Level == _playerData.LevelMax;
            // The float cast avoids integer division: 300 exp of 1200 gives 0.25. At the level cap
            // the rate is 0 and the text is blank.
            _expRate = isMaxLevel ? 0f : (float)_playerData.CurrentExp / _playerData.CurrentMaxExp;
            expTxt.text = isMaxLevel ? string.Empty : string.Format("{0}/{1}", _playerData.CurrentExp, _playerData.CurrentMaxExp);

            // Assigned rather than added, so the window holds only this callback.
            window.AfterOpenWindow = DisplayExpAnim;
            RefreshPlayerProfileImage();

            _isInited = true;
        }

        public void DisposeInit()
        {
            _isInited = false;
        }

        private void DisplayExpAnim()
        {
            float exp = 0;
            // Tweens a local value from 0 to _expRate over ExpFillDuration and copies each step
            // into the slider. For example, a rate of 0.25 fills a quarter of the bar in half a
            // second.
            _expFillTweener = DOTween.To(() => exp, x =>
           {
               exp = x;
               expFillSlider.value = exp;
           }, _expRate, ExpFillDuration);
        }

        private void OnClickChoosePortrait()
        {
            _choosePortraitView.OpenWindow(this);
        }

        public void RefreshPlayerProfileImage(Sprite sprite = null)
        {
            // With no sprite given, the stored head id is looked up in the character bundle, and
            // the result arrives through the callback.
            if (sprite == null)
            {
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + PlayerModel.Instance.Head,
                  (Sprite s) =>
                  {
                      _portrait.sprite = s;
                  });
            }

            if (sprite != null)
            {
                _portrait.sprite = sprite;
            }

                // The top bar receives the same argument, which is null when the portrait was
                // loaded from the bundle.
                Singleton<GeneralView>.Instance.topUiView.RefreshPlayerProfileImage(sprite);
        }
    }
}
