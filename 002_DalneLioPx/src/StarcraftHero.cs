/*
 * A MonoBehaviour that runs one hero on the map. Init loads the character prefab, places the
 * overhead UI, and starts a loop: the local player's hero sends its position once per second, and
 * a hostile hero checks its distance to the local hero every 0.2 seconds. MoveTo sets a target and
 * switches to Walk, and FixedUpdate then steps toward that target each tick until it arrives and
 * returns to Idle. Attack plays a scripted three-round duel, chained through Spine Complete and
 * Event callbacks, and ends with one side in Die.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ StarcraftHero ")]
	public partial class StarcraftHero : MonoBehaviour
	{
		/// <summary>
		/// Vertical offset used by Init to place _upNode: y = -120 + the collider's center y + half
		/// the collider's height.
		/// </summary>
		private float _pivotY = -120;

		private Vector3 _targetPos;
		/// <summary>
		/// Set by OnTriggerEnter and cleared by OnTriggerExit; while set, FixedUpdate adds
		/// _triggerVector3 to each step.
		/// </summary>
		private bool _isTrigger;
		private Vector3 _triggerVector3;
		private Vector3 _deltaVector3;
		/// <summary>
		/// Distance moved per FixedUpdate tick: 12 normally, 20 while HeroSpeedUp is active.
		/// </summary>
		private float _walkSpeed;

		public SkeletonAnimation Animation;

		[SerializeField]
		private Transform _charNode;
		[SerializeField]
		private Transform _upNode;
		[SerializeField]
		private Image _hpValueImage;
		[SerializeField]
		private Text _nameText;
		[SerializeField]
		private GameObject _combatIcon;
		[SerializeField]
		private GameObject _speedUpFx;
		[SerializeField]
		private Slider _pickSlider;
		[SerializeField]
		private Image _pickSliderImage;

		public int TempHeroId;
		public int TempLevel;

		private float _fightDistance;
		/// <summary>
		/// The local player's hero, taken from the view in Init and refreshed by OnMyHeroReborn.
		/// </summary>
		private StarcraftHero _myHero;
		public bool IsMyHero;
		public string HeroName;

		public StarCraftPlayerTeamData PlayerData;

		public Canvas UpNodeCanvas;
		private void Start()
		{

		}

		private StarcraftHeroState _heroState;
		public StarcraftHeroState HeroState
		{
			get
			{
				return _heroState;
			}
			// The side effects run before _heroState is overwritten, so the Walk case still sees
			// the previous state. It restarts "walk" only when coming from another state, so a
			// repeated MoveTo only changes the facing. Walk also cancels any chest pick in
			// progress.
			set
			{
				switch (value)
				{
					case StarcraftHeroState.Idle:
						Animation.state.SetAnimation(0, "idle", true);
						break;
					case StarcraftHeroState.Walk:
						if (_pickChest != null)
						{
							_pickChest.StopPicking();
							_pickChest = null;
							EndPick();
						}

						// A target to the right keeps rotation zero; anything else turns the
						// skeleton 180 degrees about y to mirror it.
						if (_targetPos.x - transform.localPosition.x > 0)
							Animation.transform.localEulerAngles = Vector3.zero;
						else
							Animation.transform.localEulerAngles = new Vector3(0, 180, 0);

						if (_heroState != StarcraftHeroState.Walk)
							Animation.state.SetAnimation(0, "walk", true);
						break;
					case StarcraftHeroState.Battle:
						break;
				}
				_heroState = value;
			}
		}

		private IEnumerator CheckDistance()
		{
			while (true)
			{
				switch (_heroState)
				{
					case StarcraftHeroState.Idle:
					// The combat icon is only updated in Idle or Walk, so in Battle or Die it
					// keeps its last visibility.
					case StarcraftHeroState.Walk:
						if (null != _myHero && null != gameObject)
						{
							var distance = transform.position.DistanceTo(_myHero.transform.position);
							SetCombatIconVisible(distance < _fightDistance);
						}
						break;
					default: break;
				}
				yield return new WaitForSeconds(0.2f);
			}
		}

		private IEnumerator SendMyPos()
		{
			while (true)
			{
				SendNowPos(null);
				yield return new WaitForSeconds(1);
			}
		}

		/// <summary>
		/// Sorting order comes from the negated y, so heroes lower on screen draw in front. For
		/// example, y = -300 gives the mesh 300 and the canvas 301, so the name and hp bar stay
		/// above the hero's own body.
		/// </summary>
		private void SetOrderLayer()
		{
			UpNodeCanvas.sortingOrder = ((int)transform.localPosition.y * -1) + 1;
			if (Animation != null)
				Animation.GetComponent<MeshRenderer>().sortingOrder = (int)transform.localPosition.y * -1;
		}

		private void OnEnable()
		{
			Singleton<StarcraftView>.Instance.MyHeroRebornEvent += OnMyHeroReborn;
		}

		private void OnDisable()
		{
			Singleton<StarcraftView>.Instance.MyHeroRebornEvent -= OnMyHeroReborn;
			if (IsMyHero)
			{
				StopCoroutine(SendMyPos());
			}
			else
			{
				StopCoroutine(CheckDistance());
			}
		}

		public void FixedUpdate()
		{
			switch (_heroState)
			{
				case StarcraftHeroState.Idle:
					// Runs on the first tick after the hero becomes Idle, then is cleared so it
					// fires only once.
					if (_onMoveComplete != null)
					{
						_onMoveComplete.SafeInvoke();
						_onMoveComplete = null;
					}
					break;
				case StarcraftHeroState.Walk:
					// A step of length _walkSpeed toward the target; for a target 100 units to the
					// right at speed 12 this is (12,0,0).
					_deltaVector3 = _walkSpeed * (_targetPos - transform.localPosition).normalized;
					if (_isTrigger)
					{
						// While overlapping, the hero moves along the step plus the push, rescaled
						// to _walkSpeed. If the two nearly cancel (their sum is below speed/10,
						// which is 1.2 at speed 12), the hero goes Idle.
						transform.localPosition = (_deltaVector3 + _triggerVector3).normalized * _walkSpeed + transform.localPosition;
						var v = _deltaVector3 + _triggerVector3;
						if (v.magnitude < _walkSpeed / 10)
							HeroState = StarcraftHeroState.Idle;
						else if ((_targetPos - transform.localPosition).magnitude < _walkSpeed)
							HeroState = StarcraftHeroState.Idle;
					}
					else
					{
						transform.localPosition = _deltaVector3 + transform.localPosition;
						// Arrival means being within one step of the target, e.g. 10 units left at
						// speed 12; the hero stops there without snapping onto the target.
						if ((_targetPos - transform.localPosition).magnitude < _walkSpeed)
							HeroState = StarcraftHeroState.Idle;
					}
					break;
				case StarcraftHeroState.Battle:
					break;
				default:
					break;
			}
			SetOrderLayer();
		}


		private Vector3 _myPos;
		private System.Action _onMoveComplete;

		/// <summary>
		/// Ignored in Battle or Die. Any earlier callback is replaced without being invoked.
		/// </summary>
		public void MoveTo(Vector3 targetPos, System.Action onComplete = null)
		{
			if (HeroState == StarcraftHeroState.Battle || HeroState == StarcraftHeroState.Die)
				return;
			_targetPos = targetPos;
			_onMoveComplete = onComplete;
			HeroState = StarcraftHeroState.Walk;
		}

		public void OnTriggerEnter(Collider other)
		{
			_isTrigger = true;
			// The push points away from the other collider with length _walkSpeed. It is computed
			// once on entry and not updated while the overlap lasts.
			_triggerVector3 = (transform.localPosition - other.transform.localPosition).normalized * _walkSpeed;
		}

		public void OnTriggerExit(Collider other)
		{
			_isTrigger = false;
			_triggerVector3 = Vector3.zero;
		}

		/// <summary>
		/// _myHero must be read before the guild check below, which dereferences it for non-local
		/// heroes.
		/// </summary>
		public void Init(StarCraftPlayerTeamData player)
		{
			_fightDistance = Singleton<StarcraftView>.Instance.EnableDistance;
			_myHero = Singleton<StarcraftView>.Instance.MyHero;
			_walkSpeed = 12;
			PlayerData = player;
			var character = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + player.PlayerCharacterId);
			var inst = Instantiate(character) as GameObject;

			inst.transform.SetParent(_charNode, false);
			inst.transform.localScale = Vector3.one;
			inst.layer = LayerMask.NameToLayer("Starcraft");

			// The prefab's BoxCollider is used only to measure the character's height for the
			// overhead node and is then destroyed.
			_upNode.localPosition = new Vector3(0, _pivotY + inst.GetComponent<BoxCollider>().center.y + inst.GetComponent<BoxCollider>().size.y / 2, 0);
			Destroy(inst.GetComponent<BoxCollider>());
			Animation = inst.GetComponent<SkeletonAnimation>();
			IsMyHero = player.IsMySelf;
			HeroName = player.PlayerName;

			SetName(player.PlayerName, player.PlayerLevel, player.IsMySelf);
			// Hp on a 0–100 scale becomes a 0–1 fill, e.g. 75 becomes 0.75.
			SetHpLine(player.PlayerHp / 100f);
			if (!Singleton<StarcraftView>.Instance.IsPeace)
			{
				if (IsMyHero)
				{
					StartCoroutine(SendMyPos());
				}
				else
				{
					// A GuildId of -1 on either side, or two different guilds, counts as hostile
					// and starts the distance check. In peace mode (the else branch) only the
					// local hero runs a loop.
					if (((PlayerData.GuildId == -1) || (_myHero.PlayerData.GuildId == -1)) || PlayerData.GuildId != _myHero.PlayerData.GuildId)
						StartCoroutine(CheckDistance());
				}
			}
			else
			{
				if (IsMyHero)
					StartCoroutine(SendMyPos());
			}
		}

		public void OnMyHeroReborn()
		{
			_myHero = Singleton<StarcraftView>.Instance.MyHero;
		}

		public void SetName(string nameHero, int level, bool isMyHero)
		{
			// Own hero's name is shown in cyan rich text, others' in red, both prefixed with the
			// level.
			if (isMyHero)
				_nameText.text = "lv." + level + " <color=#11CEFFFF>" + nameHero + "</color>";
			else
				_nameText.text = "lv." + level + " <color=red>" + nameHero + "</color>";
		}

		public void SetHpLine(float percent)
		{
			// Image.fillAmount clamps to 0–1, so GetHpLine never reads below 0 after repeated
			// hits. The value is also mirrored to the surface UI for the own hero.
			_hpValueImage.fillAmount = percent;
			if (IsMyHero)
				Singleton<StarcraftView>.Instance.SurfaceUI.SetPlayerHp(percent);
		}

		public float GetHpLine()
		{
			return _hpValueImage.fillAmount;
		}

		public void SetCombatIconVisible(bool isVisible)
		{
			_combatIcon.SetActive(isVisible);
		}

		public bool GetCombatIconVisible()
		{
			return _combatIcon.activeSelf;
		}

		/// <summary>
		/// Kept in fields so the exact delegate instance can be unsubscribed; FightOneRound
		/// reassigns them each round.
		/// </summary>
		private Spine.AnimationState.CompleteDelegate attackerAttackCompleteDele;
		private Spine.AnimationState.CompleteDelegate defenderAttackCompleteDele;

		private Spine.AnimationState.EventDelegate atkHitTargetEvent;
		private Spine.AnimationState.EventDelegate defHitTargetEvent;

		/// <summary>
		/// Both heroes enter Battle, so MoveTo and the distance check leave them alone. The
		/// defender is tweened over 0.3 seconds to 250 units beside the attacker, then three rounds
		/// play at double animation speed. The result comes from isOffensiveWin, not from the hp
		/// left. Each hit subtracts its decrease, so three rounds at 0.1 remove 0.3.
		/// </summary>
		public void Attack(StarcraftHero defender, bool isOffensiveWin, float attackerHpDecreease, float defenderHpDecreease, System.Action onComplete)
		{
			HeroState = StarcraftHeroState.Battle;
			defender.HeroState = StarcraftHeroState.Battle;

			Vector3 targetPos = Vector3.one;
			// The defender is placed on the side the attacker faces after the flip: to the left
			// when the attacker is to the right of it.
			if (transform.localPosition.x > defender.transform.localPosition.x)
			{
				Animation.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
				defender.Animation.transform.localEulerAngles = new Vector3(0.0f, 0, 0.0f);
				targetPos = new Vector3(transform.localPosition.x - 250, transform.localPosition.y, 0); 
			}
			else
			{
				Animation.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				defender.Animation.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
				targetPos = new Vector3(transform.localPosition.x + 250, transform.localPosition.y, 0);
			}

			Animation.state.SetAnimation(0,"combat_idle",true);
			defender.Animation.state.SetAnimation(0,"walk",true);

			DOTween.To(() => (DG.Tweening.Core.Surrogates.Vector3Wrapper)defender.transform.localPosition, x => defender.transform.localPosition = (Vector3)x, targetPos, 0.3f).OnComplete(() =>
				{
					Animation.timeScale = 2;
					defender.Animation.timeScale = 2;
					FightOneRound(defender, attackerHpDecreease, defenderHpDecreease, () =>
					{
						FightOneRound(defender, attackerHpDecreease, defenderHpDecreease, () =>
						{
							FightOneRound(defender, attackerHpDecreease, defenderHpDecreease, () =>
							{
								Animation.timeScale = 1;
								defender.Animation.timeScale = 1;
								if (isOffensiveWin)
								{
									HeroState = StarcraftHeroState.Idle;
									defender.HeroState = StarcraftHeroState.Die;
									defender.Animation.state.SetAnimation(0, "death", false);
								}
								else
								{
									HeroState = StarcraftHeroState.Die;
									defender.HeroState = StarcraftHeroState.Idle;
									Animation.state.SetAnimation(0, "death", false);
								}
								onComplete.SafeInvoke();
							});
						});
					});


				});

		}

		/// <summary>
		/// The attacker plays "attack", and its "hit" event makes the defender flinch and lose hp.
		/// When that animation completes, the attacker's handlers are unhooked and the defender
		/// attacks with mirrored handling. The defender's completion unhooks its handlers and calls
		/// OnComplete, which must not be null.
		/// </summary>
		private void FightOneRound(StarcraftHero defender, float attackerHpDecreease, float defenderHpDecreease, System.Action OnComplete)
		{
			defender.Animation.state.SetAnimation(0, "combat_idle", true);
			Animation.state.SetAnimation(0, "attack", false);
			attackerAttackCompleteDele = delegate(Spine.AnimationState state, int trackIndex, int loopcount)
			{
				Animation.state.SetAnimation(0, "combat_idle", true);
				defender.Animation.state.SetAnimation(0, "attack", false);
				defenderAttackCompleteDele = delegate(Spine.AnimationState state2, int trackIndex2, int loopcount2)
				{
					defender.Animation.state.SetAnimation(0, "combat_idle", true);
					defender.Animation.state.Complete -= defenderAttackCompleteDele;
					defender.Animation.state.Event -= defHitTargetEvent;
					OnComplete.Invoke();
				};
				defHitTargetEvent = delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
				{
					// Damage is applied at the "hit" event of the attack animation, not at its
					// start; "behit" plays, and "combat_idle" is queued after it.
					if (e.Data.name.Equals("hit"))
					{
						Animation.state.SetAnimation(0, "behit", false);
						SetHpLine(GetHpLine() - attackerHpDecreease);
						Animation.state.AddAnimation(0, "combat_idle", true, 0);
					}
				};
				defender.Animation.state.Complete += defenderAttackCompleteDele;
				defender.Animation.state.Event += defHitTargetEvent;
				Animation.state.Complete -= attackerAttackCompleteDele;
				Animation.state.Event -= atkHitTargetEvent;
			};
			Animation.state.Complete += attackerAttackCompleteDele;
			atkHitTargetEvent = delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
			{
				if (e.Data.name.Equals("hit"))
				{
					defender.Animation.state.SetAnimation(0, "behit", false);
					defender.SetHpLine(defender.GetHpLine() - defenderHpDecreease);
					defender.Animation.state.AddAnimation(0, "combat_idle", true, 0);
				}
			};
			Animation.state.Event += atkHitTargetEvent;
		}

		private StarcraftChest _pickChest = null;
		private Tweener _pickTweener;

		/// <summary>
		/// Restarts the slider at 0 and tweens it to 1 over the configured collect time, killing
		/// any earlier tween first. Other heroes get a red bar and the own hero a white one.
		/// Walking cancels the pick.
		/// </summary>
		public void Pick(StarcraftChest chest)
		{
			_pickChest = chest;
			_pickSlider.gameObject.SetActive(true);
			_pickSlider.value = 0;
			if (_pickTweener != null)
				_pickTweener.Kill();
			_pickTweener = DOTween.To(() => _pickSlider.value, x => _pickSlider.value = x, 1f, SingletonBase<StarCraftModel>.Instance.Config.CollectNeedTimes);
			if (!IsMyHero)
				_pickSliderImage.color = new Color(1f, 0.2157f, 0.2475f, 1f);
			else
				_pickSliderImage.color = Color.white;
		}

		/// <summary>
		/// Also called from the Walk state change after the chest's own StopPicking.
		/// </summary>
		public void EndPick()
		{
			if (_pickTweener != null)
				_pickTweener.Kill();
			_pickSlider.value = 0;
			_pickSlider.gameObject.SetActive(false);
		}

		/// <summary>
		/// Each call sets speed 20 and schedules its own reset to 12 after leftTime seconds.
		/// </summary>
		public void HeroSpeedUp(float leftTime)
		{
			if (IsMyHero)
			{
				GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftSpeedUp);
			}

			_speedUpFx.SetActive(true);
			_walkSpeed = 20;
			StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
			{
				_speedUpFx.SetActive(false);
				_walkSpeed = 12;
			}, leftTime));
		}

		/// <summary>
		/// Restores full hp; for the own hero the surface UI is set to 1 directly as well as
		/// through SetHpLine.
		/// </summary>
		public void HeroHeal()
		{
			if (IsMyHero)
			{
				GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftHpRecover);
				Singleton<StarcraftView>.Instance.SurfaceUI.SetPlayerHp(1);
			}
			SetHpLine(1);
		}
	}
}
