using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// The asset bundles (Const.CharacterBundleName, OtherUIBundleName, StoryBundleName). They hold no art here: each
    /// is an empty bundle from the start, and an asset asked of one comes back as the blank object of its type that
    /// Resources gives for the asset name.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ AssetBundleLoader ")]
    public class AssetBundleLoader : Singleton<AssetBundleLoader>
    {
        public readonly Dictionary<string, LoadedAssetBundle> BundleDic = new Dictionary<string, LoadedAssetBundle>
        {
            { Const.CharacterBundleName, new LoadedAssetBundle() },
            { Const.OtherUIBundleName, new LoadedAssetBundle() },
            { Const.StoryBundleName, new LoadedAssetBundle() }
        };

        /// <summary>
        /// Reports each bundle as loaded, one a frame, then calls done.
        /// </summary>
        public void InitAndLoad(Action<float> progress, Action done)
        {
            StartCoroutine(CoInitAndLoad(progress, done));
        }

        private IEnumerator CoInitAndLoad(Action<float> progress, Action done)
        {
            for (int i = 1; i <= BundleDic.Count; i++)
            {
                yield return null;
                progress((float)i / BundleDic.Count);
            }
            done();
        }

        public void GetAssetFromLoadedBundle<T>(LoadedAssetBundle bundle, string assetName, Action<T> callback) where T : UnityEngine.Object
        {
            callback(Resources.Load<T>(assetName));
        }

        /// <summary>
        /// Points the materials under go at the shaders of the same name found here.
        /// </summary>
        public void RemapShader(GameObject go)
        {
            foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
            {
                foreach (Material material in renderer.sharedMaterials)
                {
                    if (material != null && material.shader != null)
                    {
                        material.shader = Shader.Find(material.shader.name);
                    }
                }
            }
        }
    }
}
