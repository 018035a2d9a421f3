using UnityEngine;
using DG.Tweening;

/// <summary>
/// 资源管理.
/// </summary>
public class ResourcesManager : MonoBehaviour
{

	#region 获得资源图片
	/// <summary>
	/// 获得获得资源界面/获得资源图标.
	/// </summary>
	/// <returns>The get resources icon.</returns>
	public static Sprite GetGetResourceIcon(int index)
	{
		// The index is appended directly to the path, for example index 3 loads
		// "Office/GetResIcon/res_get_label3".
		return Resources.Load<Sprite>("Office/GetResIcon/res_get_label" + index);
	}
	#endregion
}
