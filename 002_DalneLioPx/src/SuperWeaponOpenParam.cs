/*
 * Carries the SuperWeaponModel that an opened node view receives from its constructor.
 */
using DalneLio.Px;
using UnityEngine;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ SuperWeaponOpenParam ")]
	public class SuperWeaponOpenParam : INodeViewParam
	{
		public SuperWeaponModel SuperWeaponModel;
		public SuperWeaponOpenParam(SuperWeaponModel superWeaponmodel)
		{
			SuperWeaponModel = superWeaponmodel;
		}
	}
}
