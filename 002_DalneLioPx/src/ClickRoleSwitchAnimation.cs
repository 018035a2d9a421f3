/*
 * Cycles a Spine character through a fixed list of one-shot animations on click, with an optional
 * matching voice line, then returns it to a looping "idle". Nothing plays until SpineBundleLoader
 * raises its load-done action, which stores the SkeletonAnimation. Each switch registers an End
 * handler that starts a coroutine to restore idle one frame later.
 */
using Spine.Unity;

using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;
using UnityEngine.EventSystems;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ ClickRoleSwitchAnimation ")]
	public class ClickRoleSwitchAnimation : MonoBehaviour 
	{
		public string[] animationNames = new string[4] { "skills", "special_action", "special_action1", "attack" };

		private int index = 0;
		private SkeletonAnimation skeletonAnimation;

		private Spine.AnimationState.StartEndDelegate dele;

		private List<string> animaName = new List<string>();

        private void Awake()
        {
            Start();
        }
        private void Start()
        {
			GetComponent<SpineBundleLoader>().SpineLoadDoneAciton += () =>
			 {
				 skeletonAnimation = GetComponent<SkeletonAnimation>();

				 foreach (var item in GetComponent<SkeletonAnimation>().state.Data.SkeletonData.Animations)
				 {
					 animaName.Add(item.Name);
				 }
			 };
		}

		public void SwitchRoleAnimation(bool isPlayVoice)
		{
			if(skeletonAnimation == null)
			{
				return ;
			}

			// Clicks during a non-idle animation are ignored, so one one-shot animation cannot cut
			// into another.
			if(skeletonAnimation.AnimationName != "idle")
		        return;
			
			// The index wraps after the last name; with the four default names the order is 0, 1,
			// 2, 3, 0 and so on.
			if (index >= animationNames.Length)
				index = 0;

			skeletonAnimation.state.SetAnimation(0, animationNames[index], false);

			if(isPlayVoice)
			{
				PlayVoice(animationNames[index]);
			}
			
			// The handler removes itself the first time End fires, so handlers do not pile up
			// across clicks.
			dele = delegate(Spine.AnimationState state, int trackIndex)
			{
				skeletonAnimation.state.End -= dele;
	
				StartCoroutine(AnimaToIdle());
	
			};
			
			skeletonAnimation.state.End += dele;	
			
			index++;

		}

		public void OnMouseDown()
		{
            SwitchRoleAnimation(true);
		}

		IEnumerator AnimaToIdle()
		{
			// Waiting one frame moves the switch back to idle out of the End callback that started
			// this coroutine.
			yield return null;

			skeletonAnimation.state.SetAnimation(0, "idle", true);
		}


		private void PlayVoice(string aniName)
		{
			int heroId = GetHeroId();

			// "skills", "attack" and any other name fall to the default case and use the skills
			// voice; for hero 1001, "special_action1" plays
			// "HeroVoice/1001_voice_special_action1".
			switch (aniName)
			{
				case "special_action":
					Singleton<SoundManager>.Instance.Play("HeroVoice/" + heroId + "_voice_special_action", 0f);
					break;

				case "special_action1":
					Singleton<SoundManager>.Instance.Play("HeroVoice/" + heroId + "_voice_special_action1", 0f);
					break;
				default:
					Singleton<SoundManager>.Instance.Play("HeroVoice/" + heroId + "_voice_skills", 0f);
					break;
			}
		}

		private int GetHeroId()
		{
			string tranName = transform.name;

			tranName = tranName.Replace("char_", string.Empty);
			tranName = tranName.Replace("(Clone)", string.Empty);

			Debug.LogError("---tranName---->" + tranName);

			// "char_1001(Clone)" becomes "1001"; a name that leaves no plain integer makes
			// int.Parse throw a FormatException.
			return int.Parse (tranName);
		}

	}


}
