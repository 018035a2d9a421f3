/*
 * Obsolete singleton that only holds two public GameObject references, mainCamera and uiCamera,
 * and has no behavior.
 */
namespace DalneLio.Px
{
    using com.zenvovex.px.protocol.protobuf;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    [Obsolete("被 弃用的旧的代码。。。")]
    public class CameraManager:Singleton<CameraManager>
    {
        public GameObject mainCamera;

        public GameObject uiCamera;

    }
}
