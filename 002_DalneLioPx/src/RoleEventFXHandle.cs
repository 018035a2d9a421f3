/*
 * Spawns a short-lived hit effect at a role's marker transform. For the "hitBoom" event, both
 * GenerialFX overloads swap in one of two randomly chosen "FX_HitBoom" prefabs. Each places a copy
 * under the marker's parent at the marker's local position, shrinks it by the role's config scale,
 * jitters some hit types and destroys it after two seconds. One overload takes a prefab; the other
 * loads one by resource name.
 */
using UnityEngine;
using Spine;

namespace DalneLio.Px
{
	//事件 特效字典 管理类
	public class RoleEventFXHandle
	{
		//scaleFloat为该角色 Config scale数值
		public static void GenerialFX(Transform position, string eventName, GameObject fxPrefabName, float roleConfigScale)
		{
			if (fxPrefabName == null)
			{
				Debug.LogError("事件 特效字典 出现问题");
			}
			if (eventName == "hitBoom")
			{
				string fxMame;
				// Random.Range with integers excludes the upper bound, so the name ends in 0 or 1.
				fxMame = string.Format("FX_HitBoom{0}", Random.Range(0, 2));
	            fxPrefabName = Resources.Load<GameObject>(fxMame);
			}
			//复制特效对象
			GameObject fxObj = GameObject.Instantiate(fxPrefabName) as GameObject;
			fxObj.transform.SetParent(position.parent,false);
	        fxObj.transform.localPosition = position.localPosition;

			// Below 0.5 the scale is divided once; otherwise it is divided by its square. Example:
			// 0.4 gives 2.5 times the marker scale, and 2 gives 0.25 times.
			if (roleConfigScale < 0.5f)
			{
	            fxObj.transform.localScale = position.localScale / roleConfigScale;
			}
			else
			{
	            fxObj.transform.localScale = position.localScale / (roleConfigScale * roleConfigScale);
			}
			//加入随机量
			if (eventName == "hitShoot" || eventName == "hitLaser")
			{
	            // Offsets x by -10 to 9 and y by 0 to 19 local units.
	            fxObj.transform.localPosition = fxObj.transform.localPosition + new Vector3(Random.Range(-10, 10), Random.Range(0, 20), 0);
			}

			DestroyObj(fxObj);
		}


		static void DestroyObj(GameObject fxObj)
		{

			GameObject.Destroy(fxObj, 2f);
		}
		//scaleFloat为该角色 Config scale数值
	    public static void GenerialFX(Transform position, string eventName, string fxName, float roleConfigScale)
		{
			if (eventName == "hitBoom")
			{
				fxName = string.Format("FX_HitBoom{0}", Random.Range(0, 2));
			}

			GameObject fxPrefabName = Resources.Load<GameObject>(fxName);
			//复制特效对象
			GameObject fxObj = GameObject.Instantiate(fxPrefabName) as GameObject;
			fxObj.transform.SetParent(position.parent,false);
	        fxObj.transform.localPosition = position.localPosition;

			if (roleConfigScale < 0.5f)
			{
	            fxObj.transform.localScale = position.localScale / roleConfigScale;
			}
			else
			{
	            fxObj.transform.localScale = position.localScale / (roleConfigScale * roleConfigScale);
			}
			//加入随机量
			if (fxName == "FX_HitShoot" || fxName == "FX_HitLaser")
			{
	            fxObj.transform.localPosition = fxObj.transform.localPosition + new Vector3(Random.Range(-10, 10), Random.Range(0, 20), 0);
			}

			DestroyObj(fxObj);

		}

	}
}
