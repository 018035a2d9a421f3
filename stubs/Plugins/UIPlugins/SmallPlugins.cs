// Stand-in for small Unity plug-ins the client names (UI Extensions' HorizontalScrollSnap, Standard Assets' Blur and CreaseShading, NGUITools, uTools' uTweenScale, AssetBundleManager's LoadedAssetBundle); nothing is drawn here.
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour { }
}

namespace UnityStandardAssets.ImageEffects
{
    public class Blur : MonoBehaviour
    {
        public int iterations = 3;
        public float blurSpread = 0.6f;
    }

    public class CreaseShading : MonoBehaviour
    {
        public float intensity = 0.5f;
        public int softness = 1;
    }
}

namespace uTools
{
    public class uTweenScale : MonoBehaviour { }
}

namespace AssetBundles
{
    public class LoadedAssetBundle { }
}

public static class NGUITools
{
    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }
}
