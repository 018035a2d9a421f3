/*
 * Plays one-shot sound effects on a given AudioSource while the audio flag is on; the music flag
 * is stored but not read here.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MusicMnager ")]
    public class MusicMnager : Singleton<MusicMnager>
    {
        private float voluneScale = 1;

        private bool isOpenMusic = true;
        public bool IsOpenMusic
        {
            get { return this.isOpenMusic; }
            set { this.isOpenMusic = value; }
        }

        private bool isOpenAudio = true;
        public bool IsOpenAudio
        {
            get { return this.isOpenAudio; }
            set { this.isOpenAudio = value; }
        }

        void Awake()
        {
        }

        public void PlaySound(AudioSource audioSource, AudioClip audioClip)
        {
            if (!this.isOpenAudio)
            {
                return;
            }

            // Any clip still playing on the source is stopped first, and the new clip plays at the
            // volume scale, which stays 1 here.
            if (audioSource.isPlaying)
            {
                audioSource.Stop();
            }
            audioSource.PlayOneShot(audioClip, this.voluneScale);
        }
    }
}
