/*
 * Plain holder for a current equipment index and a show type, both integers.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class EquipLayerPanelExtrasData
    {
        public int currentEquipIndex;
        public int currentShowType;
    }
}
