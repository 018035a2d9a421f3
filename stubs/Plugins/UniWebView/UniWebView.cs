// Stand-in for the UniWebView plug-in (a device web view, global namespace): no page is fetched or drawn; the view keeps the
// address it was asked to load, reports it loaded, and is shown. Opened tells the start which page a view shows.
using System;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

    /// <summary>Raised when a view is shown, with its address (the start prints it).</summary>
    public static event Action<string> Opened;

    public event LoadCompleteDelegate OnLoadComplete;

    public string url { get; private set; }
    public bool IsShown { get; private set; }

    public void Load(string url)
    {
        this.url = url;
        OnLoadComplete?.Invoke(this, true, null);
    }

    public bool Show()
    {
        IsShown = true;
        Opened?.Invoke(url);
        return true;
    }
}
