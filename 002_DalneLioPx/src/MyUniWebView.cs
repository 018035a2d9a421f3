// Stand-in for the client's wrapper around the UniWebView plug-in (a device web view): the pay page never opens, so nothing loads and no callback fires.
using UnityEngine;

public static class MyUniWebView
{
    public static void OpenWebView(string url, Transform parent)
    {
    }
}
