// Stand-in for spine-unity (Spine.Unity): skeleton components whose AnimationState runs placeholder animations each frame.
using Spine;
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);

    public class SkeletonDataAsset : ScriptableObject
    {
        SkeletonData data;
        /// <summary>
        /// This is always a blank SkeletonData with no animations or bones, made once per asset.
        /// Spine-unity reads the data from the asset's skeleton file.
        /// </summary>
        public SkeletonData GetSkeletonData(bool quiet) => data ??= new SkeletonData();
    }

    public static class SkeletonExtensions
    {
        public static void SetColor(this Skeleton skeleton, Color color)
        {
            skeleton.r = color.r; skeleton.g = color.g; skeleton.b = color.b; skeleton.a = color.a;
        }
    }

    public class SkeletonRenderer : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public Skeleton skeleton;
        public bool IsSharedMaterials = true;

        public Skeleton Skeleton { get { if (skeleton == null) Reset(); return skeleton; } }

        internal SkeletonData Data => skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(false) : new SkeletonData();

        public virtual void Reset() => skeleton = new Skeleton();

        public virtual void Initialize(bool overwrite) { if (overwrite || skeleton == null) Reset(); }

        public virtual void Awake() => Reset();
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
        public Spine.AnimationState state;
        public bool loop;
        public float timeScale = 1;
        [SerializeField] string _animationName;

        public event UpdateBonesDelegate UpdateComplete;

        public string AnimationName
        {
            get { var entry = state?.GetCurrent(0); return state == null ? _animationName : entry?.animation.name; }
            set
            {
                if (_animationName == value) return;
                _animationName = value;
                if (state == null) return;
                if (string.IsNullOrEmpty(value)) state.ClearTracks();
                else state.SetAnimation(0, value, loop);
            }
        }

        public override void Reset()
        {
            base.Reset();
            state = new Spine.AnimationState(new AnimationStateData(Data));
            if (!string.IsNullOrEmpty(_animationName)) { state.SetAnimation(0, _animationName, loop); Update(0); }
        }

        public virtual void Update() => Update(Time.deltaTime);

        public virtual void Update(float deltaTime)
        {
            if (state == null) return;
            deltaTime *= timeScale;
            state.Update(deltaTime);
            state.Apply();
            UpdateComplete?.Invoke(this);
        }
    }

    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public Spine.AnimationState state;

        public void Initialize() =>
            state = new Spine.AnimationState(new AnimationStateData(skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(false) : new SkeletonData()));

        protected override void Awake()
        {
            base.Awake();
            Initialize();
        }

        public virtual void Update()
        {
            if (state == null) return;
            state.Update(Time.deltaTime);
            state.Apply();
        }
    }

    public class SkeletonUtilityBone : MonoBehaviour
    {
        public string boneName;
    }
}
