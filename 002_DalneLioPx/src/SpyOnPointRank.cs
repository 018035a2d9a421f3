/*
 * Empty component that declares no fields or methods of its own.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SpyOnPointRank ")]
    public class SpyOnPointRank : MonoBehaviour
    {
     
    }
}
