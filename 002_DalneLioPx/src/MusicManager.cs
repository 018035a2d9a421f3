/*
 * Plays background music and drives the audio mix through AudioMixer snapshots. Play loads a clip
 * from Resources using a fixed table from enum to path, puts it on MainMusic, sets combat music to
 * half volume and other music to full volume, starts it, and moves to the normal snapshot. The To
 * methods move between the normal, UI-open, mute and story snapshots, and ToStory also starts
 * StoryMusic. The mixer, snapshots and sources come from the inspector.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MusicManager ")]
    public class MusicManager : Singleton<MusicManager>
    {
        public enum Music
        {
            Home,
            Combat,
            Explore,
        }

        private Dictionary<Music, string> _dicMusicFile;

        /// <summary>
        /// The path table is filled in the constructor, so it is ready before any Play call. A
        /// Music value with no entry would make the dictionary lookup in Play throw
        /// KeyNotFoundException.
        /// </summary>
        public MusicManager()
        {
            _dicMusicFile = new Dictionary<Music, string>()
            {
                {Music.Home,"Music/home"},
                {Music.Combat,"Music/combat"},
                {Music.Explore,"Music/explore"}
            };
        }

        public AudioMixer Mixer;

        /// <summary>
        /// 基本状态
        /// </summary>
	    public AudioMixerSnapshot SnapshotNormal;

        /// <summary>
        /// UI开启状态
        /// </summary>
	    public AudioMixerSnapshot SnapshotUIOpen;

        /// <summary>
        /// 静音状态
        /// </summary>
	    public AudioMixerSnapshot SnapshotMute;

        /// <summary>
        /// 剧情Snapshot
        /// </summary>
        public AudioMixerSnapshot SnapshotStory;

        public AudioSource MainMusic;
        public AudioSource StoryMusic;
        
        public void Play(Music music, float fadeInTime = 0f)
        {
            // Resources.Load returns null when nothing exists at the path, which leaves MainMusic
            // with no clip.
            this.MainMusic.clip = Resources.Load<AudioClip>(this._dicMusicFile[music]);

            if (music == Music.Combat)
            {
                this.MainMusic.volume = 0.5f;
            }
            else
            {
                this.MainMusic.volume = 1f;
            }

            MainMusic.Play();
            // With the default fadeInTime of 0, the normal snapshot is applied at once instead of
            // blending.
            ToNormal(fadeInTime);
        }

        /// <summary>
        /// UI开启状态
        /// </summary>
        public void ToUIOpen()
        {
            // Uses a fixed two-second blend, unlike ToNormal, which takes its time as a parameter.
            SnapshotUIOpen.TransitionTo(2);           
        }

        public void ToNormal(float transitionTime = 1)
        {
            SnapshotNormal.TransitionTo(transitionTime);
        }

        /// <summary>
        /// 静音状态
        /// </summary>
        public void ToMute()
        {            
            SnapshotMute.TransitionTo(2);
        }

        /// <summary>
        /// 变成剧情状态，原来的音量降低，剧情音量升高
        /// </summary>
        public void ToStory()
        {
            StoryMusic.Play();
            SnapshotStory.TransitionTo(2);            
        }
    }
}
