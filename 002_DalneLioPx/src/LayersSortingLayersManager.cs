/*
 * Holds the layer indices, sorting-layer names and render-queue values used when moving characters
 * between the battle view and UI.
 */
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 层级管理
    /// </summary>
    public class LayersSortingLayersManager : SingletonBase<LayersSortingLayersManager>
    {
        public int TopUILayersIndex = 8;
        public int UILayersIndex = 5;

        public string DefaultSLName = "Default";
        public string MainUISLName = "mainUI";
        public string GlobalErrorName = "GlobalError";

        /// <summary>
        /// NonSerialized, so Inspector data never replaces these values. CharacterMain2UI indexes
        /// it by role slot, 0 to 5.
        /// </summary>
        [System.NonSerialized]
        [HideInInspector]
        public int[] charDefaultRenderQueue = new int[] { 3109, 3105, 3113, 3107, 3103, 3111 };


        /// <summary>
        /// Static, and higher than every entry in charDefaultRenderQueue (max 3113).
        /// </summary>
        public static int knockOutRoleTopRenderQueue = 3120;
    }
}
