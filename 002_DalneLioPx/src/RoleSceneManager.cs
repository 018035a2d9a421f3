/*
 * Test scene for checking character animations. Start lays out every child SkeletonAnimation,
 * inactive ones included, on a grid. OnGUI buttons start per-role coroutines that each wait one
 * frame and then do one of four things. They log any of the expected animation names a role lacks,
 * switch all roles to the next expected animation, or play "attack" or "skills" once and log roles
 * whose animation ends without a "hit" event.
 */
using UnityEngine;
using System.Collections;
using Spine;
using System.Collections.Generic;

namespace DalneLio.Px
{
	[System.Obsolete("检查角色专用！")]
	[AddComponentMenu("DalneLio/Px/ NewBehaviourScript ")]
	public class RoleSceneManager : MonoBehaviour
	{
		SkeletonAnimation[] roleAnimations;
		[Range(5, 50)]
		public int row = 10;
		[Range(100, 1000)]
		public int distance = 300;

		string[] animationNames = new string[] 
			{
				"idle", "special_action", "attack", "behit2", "behit3", "combat_idle", "death", "skills", "walk"
			};


		void Start()
		{
			roleAnimations = GetComponentsInChildren<SkeletonAnimation>(true);
			for (int i = 0; i < roleAnimations.Length; i++)
			{
				// Integer division gives the column and the remainder gives the row. Example: with
				// row 10 and distance 300, role 23 sits at (600, 900).
				int x = i / row;
				int y = i % row;
				roleAnimations[i].transform.localPosition = new Vector3(distance * x, distance * y);
			}
		}

		/// <summary>
		/// Index into animationNames for the switch button; it starts at "idle" and wraps back to 0
		/// after the last name.
		/// </summary>
		private int index;
		void OnGUI()
		{
			if (GUILayout.Button("检查是否缺少动画"))
			{
				for (int i = 0; i < roleAnimations.Length; i++)
				{
					StartCoroutine(CheckAnimationName(roleAnimations[i]));
				}
			}
			GUILayout.Label("当前动作：" + animationNames[index]);
			if (GUILayout.Button("检查切换动作"))
			{
				{
					index++;
					if (index >= animationNames.Length)
						index = 0;
					for (int j = 0; j < roleAnimations.Length; j++)
					{
						StartCoroutine(SwitchAnimation(roleAnimations[j]));
					}
				}
			}
			if (GUILayout.Button("查看角色图片资源使用情况\"dalnelio->场景内资源检查...\""))
			{
			}
			if (GUILayout.Button("检查攻击是否缺少behit事件"))
			{
				for (int i = 0; i < roleAnimations.Length; i++)
				{
					StartCoroutine(CheckAttackAnimation(roleAnimations[i]));
				}
			}
			if (GUILayout.Button("检查必杀是否缺少behit事件"))
			{
				for (int i = 0; i < roleAnimations.Length; i++)
				{
					StartCoroutine(CheckKnockoutAnimation(roleAnimations[i]));
				}
			}

		}

		IEnumerator CheckAnimationName(SkeletonAnimation skeleton)
		{
			yield return null;
			List<string> animations = new List<string>();
			// Collects the names from the skeleton data so that each expected name can be checked
			// against them; every missing name is logged separately.
			var ani = skeleton.state.Data.SkeletonData.Animations.Items;
			for (int j = 0; j < ani.Length; j++)
			{
				animations.Add(ani[j].Name);
			}

			for (int i = 0; i < animationNames.Length; i++)
			{
				if (!animations.Contains(animationNames[i]))
				{
					Debug.LogError(skeleton.gameObject.name + "角色 缺少动作：" + animationNames[i]);
				}
			}
		}
		IEnumerator CheckAttackAnimation(SkeletonAnimation skeleton)
		{
			yield return null;
			bool isContainBehit = false;
			skeleton.state.SetAnimation(0, "attack", false);

			skeleton.state.Event += delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
			{
				// Only "hit" events that fire while the current track animation is "attack" set
				// the flag.
				if (state2.GetCurrent(trackIndex2).animation.name.Equals("attack") && e.Data.name.Equals("hit"))
				{
					isContainBehit = true;
				}
			};
			// The result is decided when the track ends, after all of the animation's events have
			// had a chance to fire.
			skeleton.state.End += new Spine.AnimationState.StartEndDelegate(delegate(Spine.AnimationState state, int trackIndex)
			{
				if (!isContainBehit)
				{
					Debug.LogError("角色" + skeleton.gameObject.name + "的Attack中没有包含 hit事件");
				}
			});
		}
		IEnumerator CheckKnockoutAnimation(SkeletonAnimation skeleton)
		{
			yield return null;
			bool isContainBehit = false;
			skeleton.state.SetAnimation(0, "skills", false);

			skeleton.state.Event += delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
			{
				// Same check as the attack test, but for the "skills" animation.
				if (state2.GetCurrent(trackIndex2).animation.name.Equals("skills") && e.Data.name.Equals("hit"))
				{
					isContainBehit = true;
				}
			};
			skeleton.state.End += new Spine.AnimationState.StartEndDelegate(delegate(Spine.AnimationState state, int trackIndex)
			{
				if (!isContainBehit)
				{
					Debug.LogError("角色" + skeleton.gameObject.name + "的必杀skills中没有包含 hit事件");
				}
			});
		}


		/// <summary>
		/// Kept in a field so the End handler can remove itself when it runs.
		/// </summary>
		Spine.AnimationState.StartEndDelegate dele;
		IEnumerator SwitchAnimation(SkeletonAnimation skeleton)
		{
			yield return null;
			skeleton.loop = true;
			// With loop on, setting AnimationName makes the role play the chosen animation
			// repeatedly.
			skeleton.AnimationName = animationNames[index];
			dele = delegate(Spine.AnimationState state, int trackIndex)
			{
				skeleton.state.End -= dele;
			};
			skeleton.state.End += dele;
		}
	}
}
