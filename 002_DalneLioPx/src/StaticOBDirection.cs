using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteInEditMode]
public class StaticOBDirection : MonoBehaviour {
	public void OnEnable () {
		ConfigDirection();
	}
	void ConfigDirection() {
		for (int i = 0, imax = transform.childCount; i < imax; ++i)
		{
			Transform child = transform.GetChild(i);
			Vector3 target = child.position - transform.position;
			child.forward = target.normalized;
		}
	}
	public void OnDrawGizmos () {
		if (enabled) ConfigDirection();
	}
}
