/*
 * Drives the defeat screen. InitView locks input, hides the foreground and starts an intro that
 * expands a mask, shows and fades a lose banner, and finally reveals the foreground with its
 * buttons. The buttons either return to where the battle started through QuitBattle, chosen by
 * WinSummaryView.BackType, or go to the phone booth or to a hero's equip, quality or level screen
 * in the main scene. isLock and isCan together let only the first accepted tap leave, and each
 * exit resets Time.timeScale to 1 before changing scene.
 */
using DG.Tweening;
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.UI;
using Spine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ LoseSummaryView ")]
	public class LoseSummaryView : MonoBehaviour, ISummaryViewInit
	{
	    [SerializeField]
		private Button closeButton;
		[SerializeField]
		private Button gotoHeroUpLevelBtn;
		[SerializeField]
		private Button gotoHeroUpQualityBtn;
		[SerializeField]
		private Button gotoHeroUpEquipBtn;
		[SerializeField]
		private Button gotoPhoneboothBtn;
		[SerializeField]
		private Canvas uiRoot;
		[SerializeField]
		private GameObject loseSpine;
		[SerializeField]
		private Image loading;
		[SerializeField]
		private RectTransform mask;
		[SerializeField]
		private Image lose;
		[SerializeField]
		private Image backGround;
		[SerializeField]
		private GameObject foreGround;
		
		/// <summary>
		/// True from InitView until DisplayAnimation starts; taps are ignored while set.
		/// </summary>
		private bool isLock = false;
		private Spine.AnimationState.StartEndDelegate dele;
		/// <summary>
		/// Set by DisplayAnimation and cleared by the first accepted navigation, so later taps on
		/// any button do nothing.
		/// </summary>
		private bool isCan;
		
		private void Start ()
		{
			closeButton.onClick.AddListener (OnCloseWindow);
			// Unity's implicit bool check skips buttons left unassigned, so the screen works with
			// only some of the shortcut buttons present.
			if (gotoHeroUpLevelBtn) {
				gotoHeroUpLevelBtn.onClick.AddListener (GotoHeroUpLevelBtn_Click);
			}
			if (gotoHeroUpQualityBtn) {
				gotoHeroUpQualityBtn.onClick.AddListener (GotoHeroUpQualityBtn_Click);
			}
			if (gotoHeroUpEquipBtn) {
				gotoHeroUpEquipBtn.onClick.AddListener (GotoHeroUpEquipBtn_Click);
			}
			if (gotoPhoneboothBtn){
				gotoPhoneboothBtn.onClick.AddListener(GotoPhoneboothBtn_Click);
			}

		    uiRoot.worldCamera = Camera.main;
			CheckButtonLockState ();
		}

		/// <summary>
		/// Only grays locked shortcuts; they stay clickable, and their click handlers repeat the
		/// unlock check to show the reason.
		/// </summary>
		void CheckButtonLockState ()
		{      
			string wolringMess;
			bool isEquipLabelOk = SingletonBase<UnlockManager>.Instance.IsUnlock (UnlockFuntionType.EquipLable, out wolringMess);
			// The equip shortcut depends on the EquipLable unlock and the level shortcut on
			// HeroLevelUpLable.
			if (!isEquipLabelOk && gotoHeroUpEquipBtn) {
				gotoHeroUpEquipBtn.gameObject.SetChildUIToGrayColor ();
			}

			isEquipLabelOk = SingletonBase<UnlockManager>.Instance.IsUnlock (UnlockFuntionType.HeroLevelUpLable, out wolringMess);
			if (!isEquipLabelOk && gotoHeroUpLevelBtn) {
				gotoHeroUpLevelBtn.gameObject.SetChildUIToGrayColor ();
			}
		}

		private void GotoPhoneboothBtn_Click ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			if (!isLock && isCan){
				isCan = false;
				DisappearAnimation();
				// Sets a time scale of 1 before loading, whatever value the battle left.
				Time.timeScale=1.0f;
				GameSceneController.Instance.ChangeScene(GameScene.Main,PoolController.Pools.General, () => 
				{
					Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.PhoneBooth);
				});
			}
		}
		private void GotoHeroUpEquipBtn_Click ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);

			string wolringMess;
			bool isEquipLabelOk = SingletonBase<UnlockManager>.Instance.IsUnlock (UnlockFuntionType.EquipLable, out wolringMess);
			// When locked, the message from IsUnlock is shown over the GameEventCenter transform
			// and nothing else happens, before isLock or isCan is checked.
			if (!isEquipLabelOk){
				TipsUtility.WarningTips(wolringMess, Singleton<GameEventCenter>.Instance.transform);
				return;
			}

			if (!isLock && isCan) {
				isCan = false;
				DisappearAnimation ();
				Time.timeScale = 1.0f;
				GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
					// Opens the office view on the first hero of the team list with the equip
					// function selected; the quality and level buttons differ only in the
					// CharFuncEnum value.
					var viewParam = new OfficeViewOpenParam (GetTeamHeroFirstID (), CharFuncEnum.Equip, EnterAttrributeUI.Attribute);
					Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Office, viewParam);
				});
			}
		}
		private void GotoHeroUpQualityBtn_Click ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			if (!isLock && isCan) {
				isCan = false;
				DisappearAnimation ();
				Time.timeScale = 1.0f;
				GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
					var viewParam = new OfficeViewOpenParam (GetTeamHeroFirstID (), CharFuncEnum.UpQuality, EnterAttrributeUI.Attribute);
					Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Office, viewParam);
				});
			}
		}
		private void GotoHeroUpLevelBtn_Click ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			string wolringMess;
			bool isEquipLabelOk = SingletonBase<UnlockManager>.Instance.IsUnlock (UnlockFuntionType.HeroLevelUpLable, out wolringMess);
			if (!isEquipLabelOk){
				TipsUtility.WarningTips(wolringMess, Singleton<GameEventCenter>.Instance.transform);
				return;
			}

			if (!isLock && isCan) {
                Time.timeScale = 1.0f;
                isCan = false;
				DisappearAnimation ();
				GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
					var viewParam = new OfficeViewOpenParam (GetTeamHeroFirstID (), CharFuncEnum.Upgrade, EnterAttrributeUI.Attribute);
					Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Office, viewParam);
				});
			}
		}

		private int GetTeamHeroFirstID ()
		{
			// Needs at least one hero in the list; indexing an empty list throws.
			return RoleHeadItemListView.GetHeroModelList () [0].Id;
		}

		private void Awake ()
		{
			// Hides the foreground before the first frame so it stays hidden until the intro ends.
			foreGround.SetActive (false);
		}
		
		public void InitView ()
		{
			isLock = true;
			foreGround.SetActive (false);
			DisplayAnimation ();
		    CombatView.SummaryType = SummaryTypeEnum.Normal;
		}
		
		private void DisplayAnimation ()
		{
            // Raises the combat-lose event with the return target before the intro plays.
            SingletonBase<GlobalMessage>.Instance.CombatLose.Invoke(WinSummaryView.BackType);
			// Input unlocks as the intro starts, not when it ends.
			isLock = false;
			isCan = true;
			// Timing: the mask grows to 1920 by 1198 over 0.35 s; at 0.5 s the banner fades in
			// over 0.1 s while scaling to 0.8 over 1 s, so the callback runs at 1.5 s, fades
			// loading and banner out over 0.5 s, and the foreground appears at about 2 s.
			DOTween.Sequence ()
				.Append (mask.DOSizeDelta (new Vector2 (1920, 1198), 0.35f))
				.Insert (0.5f, lose.DOFade (1f, 0.1f))
				.Insert (0.5f, lose.transform.DOScale (new Vector3 (0.8f, 0.8f, 0.8f), 1f))
				.AppendCallback (() => {
				loading.DOFade (0f, 0.5f);
				lose.DOFade (0f, 0.5f).OnComplete (() => {
					foreGround.SetActive (true);
					foreGround.transform.localPosition = Vector3.zero;			
				});
			})
				.Play ();
		}
		
		private void DisappearAnimation ()
		{	
		    foreGround.SetActive(false);
			// Makes the background fully transparent after hiding the foreground; no scene change
			// happens here.
			backGround.color = Color.clear;
			backGround.DOFade(0, 0.1f).OnComplete(() => { });
		}

		/// <summary>
		/// Static, so it needs no instance; each case loads the main scene and opens the views for
		/// BackType, and a BackType value without a case only resets the time scale.
		/// </summary>
		public static void QuitBattle ()
		{
			Time.timeScale = 1.0f;
			switch (WinSummaryView.BackType) {
				case WinSummaryView.BackToType.Mission:
					GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
						Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Mission);
					}); 
					break;
				case WinSummaryView.BackToType.Dungeon:
					GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
						Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Dungeon);
					}); 
					break;
				case WinSummaryView.BackToType.Story:
					GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
						// The Story return needs the result to be a BattleResultGenral: its Id is
						// used as an act id to find the story model whose Id opens the story view.
						Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Story, new StoryViewOpenParam(StoryManagerModel.Instance.GetStoryModelByActId((BattleModel.Instance.BattleData.ResultData as BattleResultGenral).Id).Id));
					}); 
					break;
				case WinSummaryView.BackToType.Challenge:
					GameSceneController.Instance.ChangeScene (GameScene.Main, PoolController.Pools.General, () => {
						Singleton<GeneralView>.Instance.OpenNodeView (NodeViewEnum.Challenge);
					});
					break;
			        case WinSummaryView.BackToType.CloneBattle:
				GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
				{
					Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
				});
				break;
                case WinSummaryView.BackToType.GuildVideon:
                    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                    {
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                        GuildMatchRootView.Instance.EnterMatch();
                    });
                    break;
			    case WinSummaryView.BackToType.LegendaryChallenge:
				    GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General,
					    () =>
					    {
						    // Opens three views in this order, so the legendary challenge level
						    // view is opened last.
						    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.ChallengeBattleJoin);
						    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.LegendaryChallenge);
						    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.LegendaryChallengeLevel);
					    });
				    break;
            }
        }

		private void OnCloseWindow ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);	
			if (!isLock && isCan){
				isCan = false;
				DisappearAnimation ();
                // Runs after the foreground is hidden; QuitBattle resets the time scale and
                // changes scene.
                QuitBattle();
            }
		}
	}
}
