/*
 * Gives this object's material a random RGB color when the gesture reports that this object was
 * picked.
 */
using UnityEngine;

namespace DalneLio.Px
{
	public class ClickBuilding : MonoBehaviour
	{
		public void OnClickBuilding(Gesture gesture)
		{
			Debug.Log("OnClickBuilding");
			if (gesture.pickedObject == this.gameObject)
			{
				this.gameObject.GetComponent<Renderer>().material.color = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));//设置颜色
			}
		}
	}
}
