/*
 * Plays short UI sounds loaded from Resources on a pool of AudioSource components attached to the
 * manager's own object. Each Play reuses the first source that is not playing, or adds a new
 * source when all are busy. A coroutine started in Start checks every six seconds and, once the
 * pool holds six or more sources, destroys the idle ones. The SoundType overload maps each enum
 * value to a fixed resource path.
 */
using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;

namespace DalneLio.Px
{

    [AddComponentMenu("DalneLio/Px/ SoundManager ")]
    public class SoundManager : Singleton<SoundManager>
    {

        /// <summary>
        /// Pool size at which the cleanup pass starts removing idle sources. Play itself can add
        /// sources beyond this count.
        /// </summary>
        private const int MaxAudioSource = 6;
        private const int CleanTimeInterval = 6;
        private List<AudioSource> _listAudioSource = new List<AudioSource>();

        public enum SoundType
        {
            ButtonIn,
            ButtonOut,
            ButtonTab,
            FlipPage,
            WindowOpen,
            WindowClose,
        }

        public void Start()
        {
            StartCoroutine(UpdateAudios());
        }

        /// <summary>
        /// A missing clip logs an error and plays nothing. A delay under 0.01 s in either direction
        /// plays at once, so 0.005 plays immediately while 0.5 goes through PlayDelayed.
        /// </summary>
        public void Play(string soundFile, float delay = 0)
        {
            AudioSource audioSource = GetIdleAudioSource();
            AudioClip clip = Resources.Load<AudioClip>(soundFile);


            if (clip == null)
            {
                Debug.LogError("---没有找到音效名为--->" + soundFile + "---的音效");
                return;
            }

            audioSource.clip = clip;

            if (Math.Abs(delay) < 0.01f)
            {
                audioSource.Play();
            }
            else
            {
                audioSource.PlayDelayed(delay);
            }
        }

        public void Play(SoundType soundType, float delay = 0)
        {
            switch (soundType)
            {
                case SoundType.ButtonIn:
                    this.Play("Sound/UI/button_in", delay);
                    break;
                case SoundType.ButtonOut:
                    this.Play("Sound/UI/button_out", delay);
                    break;
                case SoundType.ButtonTab:
                    this.Play("Sound/UI/button_tab", delay);
                    break;
                case SoundType.FlipPage:
                    this.Play("Sound/UI/flip_page", delay);
                    break;
                case SoundType.WindowOpen:
                    this.Play("Sound/UI/window_open", delay);
                    break;
                case SoundType.WindowClose:
                    this.Play("Sound/UI/window_close", delay);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Scans the pool in order for a source that is not playing. When every source is busy, it
        /// adds and registers a new AudioSource on this object.
        /// </summary>
        private AudioSource GetIdleAudioSource()
        {
            int index;
            for (index = 0; index < _listAudioSource.Count; index++)
            {
                if (!_listAudioSource[index].isPlaying)
                {
                    return _listAudioSource[index];
                }
            }

            AudioSource audioSource = this.gameObject.AddComponent<AudioSource>();
            _listAudioSource.Add(audioSource);
            return audioSource;
        }

        private IEnumerator UpdateAudios()
        {
            while (true)
            {
                if (_listAudioSource.Count >= MaxAudioSource)
                {
                    // Walks the list backwards so that removing an entry does not skip the one
                    // after it.
                    for (int i = _listAudioSource.Count - 1; i >= 0; i--)
                    {
                        AudioSource audioSource = _listAudioSource[i];
                        if (!audioSource.isPlaying)
                        {
                            _listAudioSource.Remove(audioSource);
                            Destroy(audioSource);
                        }
                    }
                }
                yield return new WaitForSeconds(CleanTimeInterval);
            }
        }
    }
}
