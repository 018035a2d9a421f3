/******************************************************************************
 * https://github.com/EsotericSoftware/spine-runtimes/blob/caec9825491eaf6442e3d7cefb9ba2e6b8e6a023/spine-unity/Assets/spine-unity/Modules/SkeletonAnimation.cs
 * 
 * 1. 播放不受TimeScale 影响的spine动画
 * 2. !!!!慎用!!!!!
 */

using UnityEngine;
using UnityEngine.Serialization;

using Spine;

/// <summary> Sets up and handles updating and rendering for Spine skeletons.
/// </summary>
[AddComponentMenu("Spine/SkeletonAnimationNotScaleTime")]
[ExecuteInEditMode]
public class SkeletonAnimationNotScaleTime : SkeletonAnimation {
    public SkeletonAnimationNotScaleTime() {
    }

    /// <summary>
    /// Unscaled time keeps the skeleton animating while Time.timeScale is 0 or changed.
    /// </summary>
    public override void Update () {
        float dt = Time.unscaledDeltaTime;
	    Update(dt);
    }
}
