/*
 * Animates a background while the component is enabled. Each frame it spins three transforms about
 * Z by 1, 2 and 3 degrees, in alternating directions, and it loops the image's alpha from opaque
 * to transparent and back.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.EventSystems;
using DG.Tweening;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ SuperWeaponBgMove ")]
	public class SuperWeaponBgMove : MonoBehaviour
	{
		[SerializeField] private Transform _bg1;
		[SerializeField] private Transform _bg2;
		[SerializeField] private Transform _bg3;

		[SerializeField] private Image _bgImage;

		private Tweener _tweener;


		void OnEnable()
		{
			Flashing();
		}

		void OnDisable()
		{
			if (_tweener != null)
			{
				_tweener.Kill();
				_tweener = null;
				_bgImage.color = new Color(1, 1, 1, 1);
			}
		}

		void Flashing()
		{
			// Each one-second fade starts the next when it completes, so _tweener always holds the
			// live tween, which OnDisable kills before resetting alpha to 1.
			_tweener = DOTween.To(() => _bgImage.color, x => _bgImage.color = x, new Color(1, 1, 1, 0), 1f).OnComplete(
				() =>
				{
					_tweener = DOTween.To(() => _bgImage.color, x => _bgImage.color = x, new Color(1, 1, 1, 1), 1f)
						.OnComplete(Flashing);
				});
		}

		// Update is called once per frame
		void Update()
		{
			_bg1.Rotate(new Vector3(0, 0, -1));
			_bg2.Rotate(new Vector3(0, 0, 2));
			_bg3.Rotate(new Vector3(0, 0, -3));
		}
	}
}
