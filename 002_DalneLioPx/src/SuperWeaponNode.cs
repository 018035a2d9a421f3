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
	}
}
