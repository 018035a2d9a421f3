/*
 * Holds shared battle-scene layout data: the knockout handler, the characters' parent, and fixed
 * local positions. These cover our side's explore and battle slots, the opposing side's slots on
 * the positive-x side, and a monster spot.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class SpinesLayerManager : Singleton<SpinesLayerManager>
    {
        public KnockOutHandle knockOutHandle;
        public Transform charactorsParent;

        /// <summary>
        /// NonSerialized makes Unity ignore scene values, so these initializers always apply.
        /// </summary>
        [System.NonSerialized]
        [HideInInspector]
        public Vector3[] characterExploreDefaultPos = new Vector3[] { new Vector3(-417F, -453, 0), new Vector3(-323, -365, 0), new Vector3(-652, -474, 0), new Vector3(-533, -362, 0) };

        [System.NonSerialized]
        [HideInInspector]
        public Vector3[] characterDefaultPos = new Vector3[] { new Vector3(-376.8F, -41.7F, 0), new Vector3(-289.23F, 120.1F, 0), new Vector3(-476.6F, -228.2F, 0),
        new Vector3(-657F, -36.7F, 0), new Vector3(-551F, 124.4F, 0), new Vector3(-756.8F, -227.2F, 0)};

        [System.NonSerialized]
        [HideInInspector]
        public Vector3[] othorCharacterDefaultPos = new Vector3[] { new Vector3(367F, -43F, 0), new Vector3(288.9F, 108.6F, 0), new Vector3(467.6F, -225.8F, 0),
        new Vector3(657.5F, -34.4F, 0), new Vector3(544F, 118.9F, 0), new Vector3(751.56F, -226.4F, 0)};

        [System.NonSerialized]
        public Vector3 monsterPos = new Vector3(482, -337, 0);
        public float CharDefaultMultiples = 10;

        /// <summary>
        /// Slot 0 of each table counts as the side's center; for example, our center is (-376.8,
        /// -41.7, 0).
        /// </summary>
        public Vector3 GetOurCenterPos()
        {
            return characterDefaultPos[0];
        }

        public Vector3 GetOtherCenterPos()
        {
            return othorCharacterDefaultPos[0];
        }
    }
}
