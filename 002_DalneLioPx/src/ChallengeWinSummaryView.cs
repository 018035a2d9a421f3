/*
 * Shows the challenge-mode victory summary. InitView locks input, hides the foreground and fades
 * the background in. It then plays the non-looping "win" Spine animation and unlocks, and fills
 * the floor, star and score texts from the current battle result. The close button plays a sound
 * and, when not locked, fades the view out and destroys it. At the same time it switches to the
 * main scene, whose callback reopens the challenge node view. The isLock flag is shared by the
 * display animation, the close handler and the scene-change callback, so clicks during the fade-in
 * are ignored.
 */
using DalneLio.Px.Guild;
using DalneLio.Px.Item;
using DalneLio.Px.Login;
using DalneLio.Px;
using DG.Tweening;
using Spine;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	/// <summary>
	/// 胜利总结界面
	/// </summary>
	public class ChallengeWinSummaryView : MonoBehaviour , DalneLio.Px.ISummaryViewInit
	{
		#region 参数定义

		[SerializeField]
		private Button uiButton;

		[SerializeField]
		private Canvas uiRoot;

		[SerializeField]
		private GameObject winSpine;
		[SerializeField]
		private Image backGround;//背景图

		[SerializeField]
		private GameObject foreGround;

		/// <summary>
		/// 血条遮罩层原始长度
		/// </summary>
		private int _hpBarMaskDelta;

		/// <summary>
		/// 是否经历过血条初始化
		/// </summary>
		private bool _hpInited;

		private int _hpMax;

		private int _hpCurrent;

		/// <summary>
		/// 仅用作界面显示的血条数值，与实际数值分开，用于血条滑动的动画效果
		/// </summary>
		private int _hpShowCurrent;

		/// <summary>
		/// 血条遮罩长度变化动画控制器
		/// </summary>
		private DG.Tweening.Tweener _hpProgressTweener;

		/// <summary>
		/// 血量数字变化动画控制器
		/// </summary>
		private DG.Tweening.Tweener _hpTextTweener;

		/// <summary>
		/// 已完成章节文本
		/// </summary>
		public UnityEngine.UI.Text _complateAchieveText;

		/// <summary>
		/// 本次战奖励数量
		/// </summary>
		public UnityEngine.UI.Text _rewardNumText;

		/// <summary>
		/// 本次战斗评分数量
		/// </summary>
		public UnityEngine.UI.Text _scoreNumText;
		
		private Vector3 _foreGroundOriginPos;

		/// <summary>
		/// True from InitView until the fade-in callback runs, and again from a close click until
		/// the scene change completes; OnCloseWindow does nothing while it is set.
		/// </summary>
		private bool isLock;

		private Vector3 newBgScale = new Vector3(1.5f, 1, 1);

		/// <summary>
		/// Kept in a field so the lambda can remove itself from state.End by reference.
		/// </summary>
		Spine.AnimationState.StartEndDelegate dele;

		#endregion
		
		#region 生命周期方法

		/// <summary>
		/// Unity3D播放器中Awake方法触发回调
		/// </summary>
		private void Awake()
		{
			// The background is fitted with newBgScale, which is 1.5 on x and 1 on y and z.
			Utils.SpriteFitWithScreen(backGround.transform, newBgScale);
			uiRoot.worldCamera = Camera.main;
			// All three texts stay empty until InitView fills them from the battle result.
			_complateAchieveText.text = string.Empty;
			_rewardNumText.text = string.Empty;
			_scoreNumText.text = string.Empty;
		}
		
		/// <summary>
		/// Unity3D播放器中Start方法触发回调
		/// </summary>
		private void Start()
		{
			uiButton.onClick.AddListener(OnCloseWindow);
            // The static summary type is reset to Normal once this view starts.
            CombatView.SummaryType = SummaryTypeEnum.Normal;
		}

		/// <summary>
		/// Unity3D播放器中Destroy方法触发回调
		/// </summary>
		void OnDestroy()
		{
			// Each tweener is killed only when assigned, so no tween keeps running against a
			// destroyed view.
			if (_hpProgressTweener != null)
			{
								_hpProgressTweener.Kill();
			}
			if (_hpTextTweener != null)
			{
								_hpTextTweener.Kill();
			}
		}

		#endregion


		/// <summary>
		/// 初始化数据表现
		/// </summary>
		public void InitView()
		{
			isLock = true;
			foreGround.SetActive(false);
			DisplayAnimation();
		
			// InitView requires the result to be a BattleResultChallenge; for any other type the
			// cast gives null and the next line throws.
			var result = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultChallenge;
			// The stored floor is shown plus one, e.g. Floor 0 is displayed as 1.
			_complateAchieveText.text = string.Format(TxtConst.Instance.ChallengeSummaryFloor, result.Floor + 1);

			_rewardNumText.text = result.StarCount.ToString();

			_scoreNumText.text = result.Score.ToString();
				
		
		}

		/// <summary>
		/// 开始播放出现动画
		/// </summary>
		private void DisplayAnimation()
		{
            // The colour is set to opaque white and then faded to alpha 1, so the fade changes
            // nothing visible and acts as a 0.1 s delay before the callback.
            backGround.color = Color.white;
            backGround.DOFade(1f, 0.1f).OnComplete(() => {

                foreGround.SetActive(true);
                SkeletonAnimation anima = winSpine.GetComponent<SkeletonAnimation>();
                anima.loop = false;
				anima.AnimationName = "win";
				// The handler unsubscribes on the first End event, so it runs at most once per
				// display.
				dele = (Spine.AnimationState state,int trackIndex)=>
				{
                    anima.state.End -= dele;
                };
                anima.state.End += dele;
                // Closing is allowed only from this point, after the foreground is shown and the
                // win animation has been set.
                isLock = false;
            });
		}

		/// <summary>
		/// 开始播放消失动画
		/// </summary>
		private void DisappearAnimation()
		{
			// Hides the foreground, fades the background to transparent in 0.1 s, then kills the
			// tweens on this object and destroys it.
			foreGround.SetActive(false);
            backGround.color = Color.white;
            backGround.DOFade(0f, 0.1f).OnComplete(()=>{
			foreGround.SetActive(true);
			DOTween.Kill(gameObject);
			Destroy(gameObject);
            });
		}
		
		/// <summary>
		/// 关闭界面
		/// </summary>
	
		private void OnCloseWindow()
		{
			// The sound plays on every click, even while the view is locked.
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
			if (!isLock)
			{
				isLock = true;
				DisappearAnimation();
                
				// The scene change starts in the same call as the fade-out, so both run together;
				// its callback clears isLock and opens the challenge view.
				GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
				{
					isLock = false;
					Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
				});
			}
		}
		
	}
}
