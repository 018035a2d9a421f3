/*
 * Represents one building placed on the home planet. InitView stores the building data and the
 * planet view used for callbacks, then RefreshInterface writes the status and id into a child
 * label when there is one, and maps the status to an unlocked or locked state. Taps come from the
 * global EasyTouch event. A tap counts only while clicks are enabled and the picked object's name
 * equals the assigned building object's name, and it is forwarded to the planet view as a click on
 * this building type.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/Home/ BuildingView ")]
    public class BuildingView : MonoBehaviour
    {
        [SerializeField] private Buildings buildingType;
        [SerializeField] private Transform doneObjNode;

        [SerializeField] private GameObject currentBuildingObj;

        private BuildingData buildingData;

        private PlanetView planetView;

        /// <summary>
        /// Set to true in Start; EnableClick lets callers suspend and resume tap handling.
        /// </summary>
        private bool _enableClick;

        public BuildingData BuildingData
        {
            get { return this.buildingData; }
            set { this.buildingData = value; }
        }

        public Buildings BuildingType
        {
            get { return this.buildingType; }
        }

        public void EnableClick(bool enable)
        {
            this._enableClick = enable;
        }

        #region TouchResponse

        private void Start()
        {
            this._enableClick = true;
            EasyTouch.On_SimpleTap += this.EasyTouchOnSimpleTap;
        }

        /// <summary>
        /// Removes the static EasyTouch subscription so a destroyed building no longer receives
        /// taps.
        /// </summary>
        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= this.EasyTouchOnSimpleTap;
        }


        private void EasyTouchOnSimpleTap(Gesture gesture)
        {
            // The match is by name, not by reference, so any picked object sharing the building
            // object's name triggers the click; planetView must already be set by InitView.
            if (this._enableClick && gesture.pickedObject != null && currentBuildingObj!=null && gesture.pickedObject.name.Equals(currentBuildingObj.name))
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                Debug.Log("点击了  " + this.gameObject.name);
                this.planetView.OnClickBuilding(buildingType);
            }
        }

        #endregion

        /// <summary>
        /// 设置建筑的状态图片
        /// </summary>
        /// <param name="bd"></param>
        public void RefreshInterface(BuildingData bd)
        {
            this.buildingData = bd;
            Text text = this.gameObject.GetComponentInChildren<Text>();
            if (text)
            {
                text.text = string.Empty + bd.Status + "\n" + this.BuildingData.Id;
            }
            // NeedUnlock and Idle both count as unlocked; any other status leaves the display
            // state untouched.
            switch (buildingData.Status)
            {
                case BuildingStatus.Locked:
                    this.EnterLockedState();
                    break;
                case BuildingStatus.NeedUnlock:
                        this.EnterIdleState();
                        break;
                //建筑闲置状态3.地块空闲可以升级或则开门
                case BuildingStatus.Idle:
                    this.EnterIdleState();
                    break;
                default:
                    break;
            }
        }

        #region 建筑状态机访问/点击更新

        /// <summary>
        /// 设置建筑锁定状态
        /// </summary>
        private void EnterLockedState()
        {
            this.UpdateBuildingState(false);
        }

        /// <summary>
        /// 设置建筑空闲，未被开启状态
        /// </summary>
        private void EnterIdleState()
        {
            this.UpdateBuildingState(true);
        }

        /// <summary>
        /// 根据建筑状态，更新建筑显示
        /// </summary>
        private void UpdateBuildingState(bool isUnLock)
        {
        }

        #endregion

        /// <summary>
        /// 初始化建筑
        /// </summary>
        /// <param name="bd"></param>
        public void InitView(BuildingData bd, PlanetView planetView)
        {
            // 初始化建筑
            this.buildingData = bd;
            // 配置planet的引用用于回调
            this.planetView = planetView;

            this.RefreshInterface(bd);
        }


    }
}
