/*
 * Plays a lightning effect forever at random intervals. After each wait of IntervalMin to
 * IntervalMax seconds it emits 1 or 2 particles, then 0.3 s later 2 or 3 more, because integer
 * Random.Range excludes its upper bound, and then it plays the sound.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ Thunder ")]
	[ExecuteInEditMode]
	public class Thunder : MonoBehaviour
	{
		public float IntervalMin;

		public float IntervalMax;

		public ParticleSystem particle;

		[UnityEngine.Serialization.FormerlySerializedAs("audio")]
		public AudioSource _audio;

		public void Start()
		{
			this.StartCoroutine(this.Timer());
		}

		private IEnumerator Timer()
		{
			while (true)
			{
				float interval = UnityEngine.Random.Range(this.IntervalMin, this.IntervalMax);
				yield return new WaitForSeconds(interval);
				this.particle.Emit(UnityEngine.Random.Range(1, 3));
				yield return new WaitForSeconds(0.3f);
				this.particle.Emit(UnityEngine.Random.Range(2, 4));
				this._audio.Play();
			}
		}
	}
}
