using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ SuperWeaponNode ")]
	public class SuperWeaponNode : MonoBehaviour
	{
		[SerializeField] private Transform _leftNode;
		[SerializeField] private Transform _rightNode;
        [SerializeField] protected GameObject _redDot;
		/// <summary>
		/// Duration used for this node's transitions.
		/// </summary>
		internal float _animationTime = 0.3f;
		
		[System.NonSerialized]
		public Vector3 InPos;
		
		[System.NonSerialized]
		public Vector3 OutPos;

		public virtual void Init(SuperWeaponModel superWeaponModel)
		{
				
		}

		/// <summary>
		/// Returns the left side to full white and the right side to its on-screen position.
		/// </summary>
		public virtual void ResetNode()
		{
			//组件设为原始状态
			var images = _leftNode.GetComponentsInChildren<Image>();
			var texts = _leftNode.GetComponentsInChildren<Text>();
			foreach (var t in images)
			{
				t.color = new Color(1, 1, 1, 1);
			}
			foreach (var t in texts)
			{
				t.color = new Color(1, 1, 1, 1);
			}
			_rightNode.localPosition = InPos;
		}

		/// <summary>
		/// Fades the left side out and slides the right side to OutPos, then hides the node and calls onComplete.
		/// </summary>
		public void AnimationOut(System.Action onComplete)
		{
			foreach (var graphic in _leftNode.GetComponentsInChildren<Graphic>())
				graphic.DOFade(0, _animationTime);
			_rightNode.DOLocalMove(OutPos, _animationTime).OnComplete(() =>
			{
				gameObject.SetActive(false);
				onComplete.SafeInvoke();
			});
		}

		/// <summary>
		/// Shows the node, fades the left side in and slides the right side from OutPos to InPos, then calls onComplete.
		/// </summary>
		public void AnimationIn(System.Action onComplete)
		{
			gameObject.SetActive(true);
			foreach (var graphic in _leftNode.GetComponentsInChildren<Graphic>())
			{
				graphic.color = new Color(1, 1, 1, 0);
				graphic.DOFade(1, _animationTime);
			}
			_rightNode.localPosition = OutPos;
			_rightNode.DOLocalMove(InPos, _animationTime).OnComplete(() => onComplete.SafeInvoke());
		}
	}
}
