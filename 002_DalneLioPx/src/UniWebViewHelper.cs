/// <summary>
/// Static screen helpers: width and height come from UnityEngine.Screen, scale is fixed at 1, and
/// paths get an Android asset file prefix.
/// </summary>
public class UniWebViewHelper
{
	public static int screenHeight
	{
		get
		{
            return UnityEngine.Screen.height;
        }
	}
	
	public static int screenWidth
	{
		get
		{
            return UnityEngine.Screen.width;
		}
	}

	public static int screenScale
	{
		get
		{
            return 1;
        }
	}

	public static string streamingAssetURLForPath (string path)
	{
		return "file:///android_asset/" + path;
	}
}
