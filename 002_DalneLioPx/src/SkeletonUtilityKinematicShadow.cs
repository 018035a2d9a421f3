/*
 * Gives a Spine skeleton utility hierarchy a hidden physics copy. Start clones this object, strips
 * joints, rigidbodies and colliders from the original, and maps each physics-driven shadow bone to
 * the original bone of the same name. FixedUpdate moves the shadow root kinematically after the
 * original and copies each shadow bone's local pose back, so only the copy simulates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Spine;

public class SkeletonUtilityKinematicShadow : MonoBehaviour {

	public Transform parent;
	Dictionary<Transform, Transform> shadowTable;
	GameObject shadowRoot;
	public bool hideShadow = true;

	void Start () {
		shadowRoot = (GameObject)Instantiate(this.gameObject);
		if (hideShadow)
			shadowRoot.hideFlags = HideFlags.HideInHierarchy;
		if (this.parent == null)
			shadowRoot.transform.parent = this.transform.root;
		else
			shadowRoot.transform.parent = parent;

		shadowTable = new Dictionary<Transform, Transform>();
		Destroy(shadowRoot.GetComponent<SkeletonUtilityKinematicShadow>());

		shadowRoot.transform.position = this.transform.position;
		shadowRoot.transform.rotation = this.transform.rotation;

		// World scale along x: with an x scale of 2, the point one unit to the right lies 2 away,
		// so correctScale is 2 and the shadow's joint anchors are doubled to offset its local
		// scale being reset to 1.
		var scale = this.transform.TransformPoint(Vector3.right);
		var correctScale = Vector3.Distance(this.transform.position, scale);
		shadowRoot.transform.localScale = Vector3.one;

		var shadowJoints = shadowRoot.GetComponentsInChildren<Joint>();
		foreach(var j in shadowJoints) {
			j.connectedAnchor *= correctScale;
		}

		var joints = GetComponentsInChildren<Joint>();
		foreach(var j in joints) {
			Destroy(j);
		}

		var rbs = GetComponentsInChildren<Rigidbody>();
		foreach(var r in rbs) {
			Destroy(r);
		}

		var cs = GetComponentsInChildren<Collider>();
		foreach(var c in cs) {
			Destroy(c);
		}

		var shadowUtilityBones = shadowRoot.GetComponentsInChildren<SkeletonUtilityBone>();
		var rootUtilityBones = GetComponentsInChildren<SkeletonUtilityBone>();
		foreach(var b in rootUtilityBones) {
			if(System.Object.ReferenceEquals(b.gameObject, this.gameObject))
				continue;
			foreach(var sb in shadowUtilityBones) {
				// Only shadow bones with a Rigidbody are mapped; the original root is skipped
				// because it follows through MovePosition.
				if(sb.GetComponent<Rigidbody>() == null)
					continue;
				if(sb.boneName == b.boneName) {
					shadowTable.Add(sb.transform, b.transform);
					break;
				}
			}
		}

		foreach(var sb in shadowUtilityBones) {
			Destroy(sb);
		}

	}
	
	void FixedUpdate () {
		shadowRoot.GetComponent<Rigidbody>().MovePosition(this.transform.position);
		shadowRoot.GetComponent<Rigidbody>().MoveRotation(this.transform.rotation);

		foreach(var kv in shadowTable) {
			kv.Value.localPosition = kv.Key.localPosition;
			kv.Value.localRotation = kv.Key.localRotation;
		}
	}
}
