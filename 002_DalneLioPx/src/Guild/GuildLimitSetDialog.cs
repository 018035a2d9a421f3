/*
 * A dialog for editing two application settings: whether join applications need approval, and the
 * minimum applicant level. Craete loads the prefab from Resources, parents it under the given
 * transform and calls InitView, which copies the current values from the model. The buttons only
 * change these local copies; OK sends them with GuildSet. Every way of closing runs the close
 * callback and then destroys the dialog. After OK, the save response is also passed to the
 * application panel's NetCallBackHandle.
 */
using UnityEngine;
using DalneLio.Px.Guild;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 新增申请需要族长审批(_isNeedApply)
    /// 等级限制(_limitLevel)
    /// </summary>
    public class GuildLimitSetDialog : MonoBehaviour
    {
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button cancelButton;
        [SerializeField]
        private Button addMinButton;
        [SerializeField]
        private Button addMaxButton;
        [SerializeField]
        private Button levelMinButton;
        [SerializeField]
        private Button levelMaxButton;
		[SerializeField]
		private Text addLimitText;
		[SerializeField]
		private Text levelLimitText;

        /// <summary>
        /// Local copies of the model's settings; nothing in the model changes until GuildSet is
        /// sent.
        /// </summary>
        private bool _isNeedApply;
        private int _limitLevel;

        UnityAction closeCallBack;

        GuildModel _guildModel;

		GuildApplyListPanelView _panelView;

        void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            cancelButton.onClick.AddListener(CloseButtonClick);
            addMinButton.onClick.AddListener(AddMinButtonClick);
            addMaxButton.onClick.AddListener(AddMaxButtonClick);
            levelMinButton.onClick.AddListener(LevelMinButtonClick);
            levelMaxButton.onClick.AddListener(LevelMaxButtonClick);

        }


		public static void Craete(GuildApplyListPanelView panelView, Transform parent, GuildModel gModel,UnityAction closeAction)
		{
			// The prefab is loaded from the Resources path Guild/GuildLimitSetDialog.
			var pfb = Resources.Load<GameObject>("Guild/GuildLimitSetDialog");
			var go = Object.Instantiate(pfb) as GameObject;
			go.transform.SetParent(parent, false);
			// InitView runs right after instantiation, so the callback, model and panel are set
			// before any click.
			go.GetComponent<GuildLimitSetDialog>().InitView(panelView, gModel, closeAction);
		}

		public void InitView(GuildApplyListPanelView panelView, GuildModel gModel,UnityAction closeAction)
        {
			closeCallBack = closeAction;
            _guildModel = gModel;
			_panelView = panelView;
            _isNeedApply = _guildModel.ApplyNeedAproval;
            _limitLevel = _guildModel.ApplyNeedLevel;
            UpdateLevelLimit();
        }

		public void UpdateLevelLimit()
		{
            // A limit at or below the guild creation level shows the no-limit tip, e.g. with a
            // creation level of 10, a limit of 10 shows the tip and 11 shows "11".
            if (_limitLevel <= SingletonBase<GuildModel>.Instance.GuildCreateReqLevel)
            {
                levelLimitText.text = TxtConst.Instance.ApplyLevelNoLimitTips;
            }
            else
            {
                levelLimitText.text = _limitLevel.ToString();
            }
			// The minus button hides at the creation level and the plus button hides at
			// GuildFunctionMaxLevel, so the buttons match the clamps below.
			levelMinButton.gameObject.SetActive(_limitLevel> SingletonBase<GuildModel>.Instance.GuildCreateReqLevel);
            levelMaxButton.gameObject.SetActive(_limitLevel < SingletonBase<GuildModel>.Instance.GuildFunctionMaxLevel);
			addLimitText.text = TxtConst.Instance.GetAddApplyLimitName(_isNeedApply);
		}

        void CloseButtonClick()
        {
			// The callback runs before the dialog is destroyed.
			closeCallBack();
            Destroy(this.gameObject);
        }

        void OKButtonClick()
        {
            // The response first closes the dialog, then lets the application panel refresh or
            // warn.
            SingletonBase<GuildModel>.Instance.GuildSet(_limitLevel, _isNeedApply,
				(ResponseInfo responseInfo) =>
				{
					CloseButtonClick();
					_panelView.NetCallBackHandle(responseInfo);
				});
        }


		void AddMinButtonClick()
		{
			// Flips the approval flag and shows addMin when it is true and addMax when it is
			// false, so one of the two is visible after each click.
			_isNeedApply = !_isNeedApply;
			addMinButton.gameObject.SetActive(_isNeedApply);
			addMaxButton.gameObject.SetActive(!_isNeedApply);
			UpdateLevelLimit();
		}

		void AddMaxButtonClick()
        {
			// Both buttons do the same toggle.
			AddMinButtonClick();
        }

        void LevelMinButtonClick()
        {
            // Steps down, then undoes the step if it falls below the creation level, e.g. with a
            // creation level of 10, 10 goes to 9 and back to 10.
            _limitLevel--;
            if (_limitLevel < SingletonBase<GuildModel>.Instance.GuildCreateReqLevel)
                _limitLevel++;
			UpdateLevelLimit();
        }

        void LevelMaxButtonClick()
        {
            // Steps up, then undoes the step past GuildFunctionMaxLevel, e.g. with a maximum of
            // 50, 50 goes to 51 and back to 50.
            _limitLevel++;
            if (_limitLevel > SingletonBase<GuildModel>.Instance.GuildFunctionMaxLevel)
                _limitLevel--;
			UpdateLevelLimit();

        }

    }
}
