/*
 * Shows the equipment set effect over one character. Run picks that character from our team when
 * the event is offensive, otherwise from the other team. It then asks CombatSkillEquipEffect to
 * create the effect at the character's transform, anchored to the blood node of its buff canvas.
 * The chain moves on at once and does not wait for the effect to finish.
 */
using DalneLio.ViewEventSystem;
using UnityEngine.UI;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using DalneLio;

namespace DalneLio.Px
{
	public class CombatSkillEquipEffectEvent : ViewEvent {
		const float DisplayTime = 1.5f;

		[SerializeField] private CanvasGroup _canvasGroup;
		[SerializeField] private Transform nodeTransform;
		[SerializeField] private Image _skillEquipIcon;
		[SerializeField] private int yTargetDistance;

		bool _isOffensive;
		int _characterIndex;
		int _suitId;

		CombatView _combatView;

		bool officive = true;

		public CombatSkillEquipEffectEvent(bool isOffensive, int characterIndex, int suitId, CombatView combatView)
		{
			_isOffensive = isOffensive;
			_characterIndex = characterIndex;
			_suitId = suitId;
			_combatView = combatView;
		}

		void Awake()
		{
			_skillEquipIcon.gameObject.SetActive(false);
		}

		/// <summary>
		/// Destroys the given object after a one second delay.
		/// </summary>
		static void DestroyObj(GameObject fxObj)
		{
			GameObject.Destroy(fxObj, 1f);
		}
		public override void Run()
		{
			GameObject _targetGameObject;
			
			// _characterIndex indexes the team array directly, so it must be a valid slot that
			// holds a character with a RoleController.
			if (_isOffensive)
			{
				_targetGameObject = _combatView.ourTeamCharactors[_characterIndex];
			}
			else
			{
				_targetGameObject = _combatView.otherTeamCharactors[_characterIndex];
			}

			// The suit id is passed as _suitId - 1, so suit 1 arrives as 0.
			CombatSkillEquipEffect.Create( _isOffensive, _targetGameObject.transform, _targetGameObject.GetComponent<RoleController>().childCanvasBuff._bloodNode.transform, _suitId - 1 );

			Next();
			Clear();
		}

	}


}
