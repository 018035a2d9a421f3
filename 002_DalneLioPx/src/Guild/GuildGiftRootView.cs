/*
 * Root window for guild red packets. Toggles, ToggleNormals and Panels are matched by index, so
 * selecting a toggle shows the panel at the same position. Instance finds the window on first use
 * and caches it; other guild views use it to reach SecondaryParent, refresh red dots, switch tabs
 * or close. OnOpen refreshes the red dots, chooses a tab from the open parameter or keeps the last
 * one, and plays the open animation. CloseButtonClick closes the node view, clears the selected
 * toggle, hides every panel and updates the guild home state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
	public class GuildGiftRootView:NodeView
	{
		[SerializeField]
		private Canvas _canvas;
		[SerializeField]
		private CanvasGroup backgroundObj;
		[SerializeField]
		private GameObject foregroundObj;

		/// <summary>
		/// Dialogs opened from this window, such as the ranking, send and help dialogs, are
		/// parented here.
		/// </summary>
		public Transform SecondaryParent;
		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private Button HelpButton;
		/// <summary>
		/// These red-dot objects are driven by RefreshRedDot from the model's flags.
		/// </summary>
		public GameObject grabRedObj;
		public GameObject _sysRedObj;

		[SerializeField]
		private ToggleGroup toggleGroup;
		[SerializeField, Header("guildRedPa, sendRedPa, grabRedPa, ")]
		private Toggle[] Toggles;
		[SerializeField]
		private GameObject[] ToggleNormals;

		[SerializeField,Header("guildRedPa, sendRedPa, grabRedPa,")]
		private GameObject[] Panels;

		/// <summary>
		/// Kept between openings; OnOpen reuses it when no parameter is given.
		/// </summary>
		private int panelIndex = 0;
		private GuildHomeView _guildHomeView;

		private static GuildGiftRootView _instance;

	    /// <summary>
	    /// Set for the first OnEnable only, so the guild check is skipped on that first activation.
	    /// </summary>
	    private bool isPoolSpane = true ;

		public static GuildGiftRootView Instance
		{
			get
			{
				if (_instance == null)
				{
					// Cached after the first lookup; OnDestroy clears it so a destroyed window is
					// not returned later.
					_instance = FindObjectOfType(typeof(GuildGiftRootView)) as GuildGiftRootView;
				}
				return _instance;
			}
		}

		public void OnDestroy()
		{
			_instance = null;
		}

		public void Awake()
		{
			_canvas.worldCamera = Camera.main;
			closeButton.onClick.AddListener(CloseButtonClick);
			HelpButton.onClick.AddListener(HelpButtonClick);
		}

	    private void OnEnable()
	    {
	        // The first enable returns early. Any later enable closes the window at once if the
	        // player has no guild.
	        if ( isPoolSpane )
	        {
	            isPoolSpane = false;
	            return;
	        }
	        //判断还在不在公会 

	        if ( !SingletonBase<GuildModel>.Instance.HasGuild )
	        {
	            CloseButtonClick();
                return;
            }
	    }

	    public void Start()
		{
			// Each toggle gets its own listener with its index bound in.
			for (int i = 0; i < Toggles.Length; i++)
			{
				TabToggleAddListener(Toggles[i], i);
			}
		}

		public void TabPabelToGrab()
		{
			// Selects the last toggle, which the inspector header lists as the grab panel. The
			// explicit call applies the tab state even if the toggle was already on, because a
			// toggle raises onValueChanged only when its value changes.
			Toggles[Toggles.Length - 1].isOn = true;
			OnTabToggleChange(true, Toggles.Length - 1);
		}

		/// <summary>
		/// Passing index as a parameter gives each lambda its own copy rather than sharing the loop
		/// variable.
		/// </summary>
		private void TabToggleAddListener(Toggle toggleButton, int index)
		{
			toggleButton.onValueChanged.AddListener((bool isOn) =>
			{
				OnTabToggleChange(isOn, index);
			});
		}

		/// <summary>
		/// In a ToggleGroup, switching tabs raises an off call for the old toggle and an on call
		/// for the new one, so the panel's visibility simply follows isOn.
		/// </summary>
		private void OnTabToggleChange(bool isOn, int index)
		{
			PageChange(isOn, Panels[index]);
			if (isOn)
			{
				panelIndex = index;
				Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
				Toggles[index].graphic.gameObject.SetActive(true);
				ToggleNormals[index].SetActive(false);
			}
			else
			{
				Toggles[index].graphic.gameObject.SetActive(false);
				ToggleNormals[index].SetActive(true);
			}
		}

		public override void OnOpen(UnityEngine.Events.UnityAction callback,INodeViewParam param=null)
		{
			RefreshRedDot();
			if (param!=null)
			{
				var ps = (param as GuildGiftRootViewOpenParam);
				// The enum value of SubTabType is used directly as the index into Toggles and
				// Panels.
				panelIndex = (int)ps.SubTabType;
			}
			Toggles[panelIndex].isOn = true;
			OnTabToggleChange(true, panelIndex);

			AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
		}

	    private void PageChange(bool isOn, GameObject obj)
		{
			obj.SetActive(isOn);
		}

		private void HelpButtonClick()
		{
			CommonHelpDialog.Craete(SecondaryParent, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildRedPacket));
		}

		public override void OnClose(UnityEngine.Events.UnityAction callback)
		{
			AnimationUtility.AnimaBGfdFGdecraece(foregroundObj.gameObject, backgroundObj, callback);
		}

		public void CloseButtonClick()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
			Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
			// Turning off the current toggle lets the next OnOpen switch it on again as a real
			// change.
			Toggles[panelIndex].isOn = false;
			for (int i = 0; i < Panels.Length; i++)
			{
				Panels[i].SetActive(false);
			}
			// The guild home state is updated only when that view and its _nodeView exist.
			if (GuildHomeView.Instance && GuildHomeView.Instance._nodeView)
			{
				GuildHomeView.Instance._nodeView.ChangePlayerGuildState();
			}
		}

		/// <summary>
		/// Also called by system packet cards after a successful capture, so the dots follow the
		/// model right away.
		/// </summary>
		public void RefreshRedDot()
		{
			grabRedObj.SetActive(SingletonBase<GuildRedPacketModel>.Instance.RedDotCaputred);
			_sysRedObj.SetActive(SingletonBase<GuildRedPacketModel>.Instance.RedDotSystemRedPacket);
		}
	}
}
