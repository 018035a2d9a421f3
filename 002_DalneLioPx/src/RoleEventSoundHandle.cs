/*
 * Plays sounds driven by Spine animation events for one combat character. Init must supply the
 * CombatView and the character model before events or hits arrive. Start waits for
 * SpineBundleLoader to finish, then hooks SoundHandle to the skeleton's events. An event name
 * found in the hero sound template table plays its sound through an AudioSource kept per event
 * name on the CombatView, and a "shake" event shakes the camera. HitSoundHandle picks a hit sound
 * from the attacker's attack type and this character's body type.
 */
using UnityEngine;
using Spine;

namespace DalneLio.Px
{
	[DisallowMultipleComponent]
	public class RoleEventSoundHandle : MonoBehaviour
	{
		CombatView myCombatView;
		CharacterModel _heroModel;

	    AudioSource audioSource;
	    AudioClip _audioClip;
	    string _audioClipName;

		public void Init(CombatView combatView,CharacterModel heroModel)
		{
			myCombatView = combatView;
			_heroModel = heroModel;
		}

		public void Start()
		{
	        // InitSkeletonEvent reads the SkeletonAnimation state, so it is deferred until the
	        // loader's done action.
	        this.GetComponent<SpineBundleLoader>().SpineLoadDoneAciton += this.InitSkeletonEvent;
		}
		
		public void InitSkeletonEvent()
		{

	        SkeletonAnimation skeleton = this.gameObject.GetComponent<SkeletonAnimation>();
			//配置带的事件处理
	        skeleton.state.Event += delegate(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
	        {
	            this.SoundHandle(state2, trackIndex2, e);
	        };

		}
		
		void SoundHandle(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
		{
	        // The template table is checked first, so a "shake" event that is also listed in the
	        // table plays a sound instead of shaking.
	        if(SingletonBase<HeroManagerModel>.Instance.HeroSoundTemplateDic.ContainsKey(e.Data.name))
	        {   
	            // One AudioSource per event name is created on the CombatView, and any handle
	            // using the same CombatView shares it.
	            if(!myCombatView.CombatAudioSources.ContainsKey(e.Data.name))
	            {
	                AudioSource audio = myCombatView.gameObject.AddComponent<AudioSource>();
	                audio.playOnAwake = false;
	                myCombatView.CombatAudioSources.Add(e.Data.name,audio);
	            }
	            // The clip is loaded from "Sound/" plus the template's sound name every time the
	            // event fires.
	            AudioClip clip = Resources.Load<AudioClip>(string.Format("{0}{1}", "Sound/", SingletonBase<HeroManagerModel>.Instance.HeroSoundTemplateDic[e.Data.name].Sound));
	            if(!clip)
	            {
	                Debug.LogError("缺少音频文件"+string.Format("{0}{1}", "Sound/", SingletonBase<HeroManagerModel>.Instance.HeroSoundTemplateDic[e.Data.name].Sound));
	                return;
	            }
	            Singleton<MusicMnager>.Instance.PlaySound(myCombatView.CombatAudioSources[e.Data.name],clip);
	        }
	        else if(e.Data.name == "shake")
	        {
	            Singleton<CombatView>.Instance.ShakeCamera(60);
	        }
		}


		public void HitSoundHandle(CharacterModel attackModel)
		{
	        string audioFileName = string.Format("{0}hit_{1}_{2}", "Sound/hit/", attackModel.CharacterTemplate.AttackType,_heroModel.CharacterTemplate.BodyType);
	        // Keeps the last clip and reloads only when the path changes or the previous load
	        // found nothing. Example path: "Sound/hit/hit_" + attack type + "_" + body type.
	        if (_audioClip == null || !audioFileName.Equals(_audioClipName))
	        {
	            _audioClipName = audioFileName;
	            _audioClip = Resources.Load<AudioClip>(audioFileName);
	        }

	        if (!_audioClip)
	            return;

	        if (!audioSource)
	        {
	            // Created on the CombatView the first time a hit sound plays, then reused for
	            // every later hit.
	            audioSource = myCombatView.gameObject.AddComponent<AudioSource>();
	        }
	        Singleton<MusicMnager>.Instance.PlaySound(audioSource, _audioClip);
		}
	}
}
