/*
 * Declares Unity PropertyAttribute markers for Spine slot, skin, animation, bone and atlas-region
 * fields. Each stores an optional startsWith prefix and a dataField name, both empty by default,
 * for whatever code reads the attribute. SpineBone also offers two static lookups that resolve a
 * bone name against a live renderer or against a skeleton data asset.
 */
using UnityEngine;
using Spine;

public class SpineSlot : PropertyAttribute {
	public bool containsBoundingBoxes = false;
	public string startsWith = string.Empty;
	public string dataField = string.Empty;

	public SpineSlot (string startsWith = "", string dataField = "", bool containsBoundingBoxes = false) {
		this.startsWith = startsWith;
		this.dataField = dataField;
		this.containsBoundingBoxes = containsBoundingBoxes;
	}
}

public class SpineSkin : PropertyAttribute {
	public string startsWith = string.Empty;
	public string dataField = string.Empty;

	public SpineSkin (string startsWith = "", string dataField = "") {
		this.startsWith = startsWith;
		this.dataField = dataField;
	}
}

public class SpineAnimation : PropertyAttribute {
	public string startsWith = string.Empty;
	public string dataField = string.Empty;

	public SpineAnimation (string startsWith = "", string dataField = "") {
		this.startsWith = startsWith;
		this.dataField = dataField;
	}
}

public class SpineBone : PropertyAttribute {
	public string startsWith = string.Empty;
	public string dataField = string.Empty;

	public SpineBone (string startsWith = "", string dataField = "") {
		this.startsWith = startsWith;
		this.dataField = dataField;
	}

	public static Bone GetBone (string boneName, SkeletonRenderer renderer) {
		// A renderer whose skeleton is not yet built yields null without attempting a lookup.
		if (renderer.skeleton == null) return null;
		return renderer.skeleton.FindBone(boneName);
	}

	public static BoneData GetBoneData (string boneName, SkeletonDataAsset skeletonDataAsset) {
		// The lookup goes through the asset's skeleton data, so it needs no renderer in the scene.
		Spine.SkeletonData skeletonData = skeletonDataAsset.GetSkeletonData(true);
		return skeletonData.FindBone(boneName);
	}
}

public class SpineAtlasRegion : PropertyAttribute {

}
