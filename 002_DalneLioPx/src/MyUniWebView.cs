using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Opens a page (a third-party pay page) in the UniWebView plug-in's web view, on its own prefab placed under the given parent;
    /// the view is shown once the page has loaded.
    /// </summary>
    public static class MyUniWebView
    {
        public static void OpenWebView(string url, Transform parent)
        {
            GameObject root = Object.Instantiate(Resources.Load<GameObject>(Const.MyUniWebViewPrefabPath));
            root.transform.SetParent(parent, false);
            UniWebView webView = root.GetComponent<UniWebView>() ?? root.AddComponent<UniWebView>();
            webView.OnLoadComplete += (view, success, errorMessage) =>
            {
                if (success)
                {
                    view.Show();
                }
                else
                {
                    Debug.LogError("web view: " + errorMessage + " " + url);
                }
            };
            webView.Load(url);
        }
    }
}
