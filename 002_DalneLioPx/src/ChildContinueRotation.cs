using UnityEngine;

/// <summary>
/// Keeps rotating rotationObject from beginRot towards endRot along RotCurve, and starts over every
/// TweenTime seconds.
/// </summary>
public class ChildContinueRotation : MonoBehaviour {
	/// <summary>
	/// 开始位置
	/// </summary>
	public Vector3 beginRot = Vector3.zero;

	/// <summary>
	/// 结束位置
	/// </summary>
	public Vector3 endRot = Vector3.zero;
	private bool isCanTweenRot;
	
	/// <summary>
	/// 动画曲线设置
	/// </summary>
	public AnimationCurve RotCurve;
	
	/// <summary>
	/// 总共动画的时间
	/// </summary>
	public float TweenTime = 1f;
	
	/// <summary>
	/// 旋转的模型
	/// </summary>
	public Transform rotationObject;

	private float deltaTime;
	public bool isConstantl = true;

	private void OnEnable() {
		isCanTweenRot = true;
	}

	private void OnDisable() {
		if (!isConstantl) {
			isCanTweenRot = false;
		}
	}

	/// <summary>
	/// 距离
	/// </summary>
	private Vector3 RotDist { get { return ToRot - FromRot; } }
	
	/// <summary>
	/// 可移动的值
	/// </summary>
	private float RotVal { get { return RotCurve.Evaluate(CurTime); } }
	
	/// <summary>
	/// 当前移动的时间
	/// </summary>
	private float CurTime {
		get {
			// Wraps without carrying the overshoot. With TweenTime 1, an elapsed time of 1.02
			// becomes 0, not 0.02.
			if (deltaTime > TweenTime) {
				deltaTime = 0f;
			}
			return deltaTime / TweenTime;
		}
	}
	
	/// <summary>
	/// 动画开始位置
	/// </summary>
	private Vector3 FromRot { get { return beginRot; } }
	
	/// <summary>
	/// 动画结束的位置
	/// </summary>
	private Vector3 ToRot { get { return endRot; } }

	private void UpdateRot() {
		if (!isCanTweenRot || RotCurve == null) {
			return;
		}
		deltaTime += Time.deltaTime;
		// Euler angles are blended per axis. With begin (0,0,0), end (0,0,360) and a curve value
		// of 0.25, the result is 90 degrees on Z.
		rotationObject.localRotation = Quaternion.Euler(FromRot + RotDist * RotVal);
	}

	private void Update() {
		this.UpdateRot();
	}
}
