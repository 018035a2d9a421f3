/*
 * On Start, loads a SkeletonDataAsset named after this object from the character bundle into the
 * required SkeletonAnimation, then raises SpineLoadDoneAciton.
 */
using UnityEngine;
using Spine.Unity;

namespace DalneLio.Px
{
    [AddComponentMenu ("DalneLio/Px/ SpineBundlerLoader ")]
    [RequireComponent (typeof(SkeletonAnimation))]
    public class SpineBundleLoader : MonoBehaviour
    {
        private SkeletonAnimation _spineAnimation;
        public System.Action SpineLoadDoneAciton;

        void Awake ()
        {
            _spineAnimation = GetComponent<SkeletonAnimation> ();
        }

        void Start ()
        {
            var objName = name;

            // Strips the trailing (Clone) that Unity adds to instantiated copies, so Hero01(Clone)
            // loads Hero01_SkeletonData.
            if (objName.Contains ("(Clone)")) {
                objName = objName.Substring (0, objName.Length - "(Clone)".Length);
            }
            LoadSpineBundle (Singleton<AssetBundleLoader>.Instance.BundleDic [Const.CharacterBundleName], objName + "_SkeletonData", () => {
                if (SpineLoadDoneAciton != null) {
                    SpineLoadDoneAciton.SafeInvoke ();
                }
            });
        }

        public void LoadSpineBundle (AssetBundles.LoadedAssetBundle bundle, string assetName, System.Action callback)
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle (bundle, assetName, (SkeletonDataAsset asset) => {
                // The object stays inactive while the new data is assigned, Reset rebuilds the
                // skeleton and shaders are remapped before it is shown again. callback is invoked
                // with no null check, so it must not be null.
                gameObject.SetActive (false);

                _spineAnimation.skeletonDataAsset = asset;
                _spineAnimation.Reset ();
                Singleton<AssetBundleLoader>.Instance.RemapShader (gameObject);
                gameObject.SetActive (true);
                callback.Invoke ();
            });
        }
    }

    public class SpineLoadDoneDelegate
    {
    }
}
