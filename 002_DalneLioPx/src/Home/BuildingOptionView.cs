/*
 * Shows the option popup for one selected building on the home planet and routes its clicks. Init
 * fills the texts, swaps in the building icon, and sets the enter button and level-lock label from
 * the building's status, then plays a drop-in animation. While the popup is enabled it stops the
 * planet's own spin through a static flag. On every frame the left mouse is held, it raycasts the
 * UI and closes itself through the planet view when the press landed on neither the popup nor a
 * building.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/Home/ BuildingOptionView ")]
    public class BuildingOptionView : MonoBehaviour
    {
        [SerializeField] private Transform IconParent;
        [SerializeField] private Text info;
        [SerializeField] private Text nameText;
        [SerializeField] private GameObject enterButton;
        [SerializeField] private Text unlockLevelLimitText;
        [SerializeField] private Text unlockTipText;
        [SerializeField] private GameObject unlockFX;
        [SerializeField] private PopcornAndStorehouseInfoView popcornAndStorehouseInfoView;


        private BuildingData buildingData;

        private GameObject confirmWindowObj;
        private PlanetView planetView;

        private Vector3 origionLocalPos;

        /// <summary>
        /// Guards both tweens so a second one cannot start while one runs; From() takes the current
        /// position as the end point, so an overlapping call would end at a mid-flight position.
        /// </summary>
        private bool isAnimationing = false;
        private IEnumerator upgradeContin;
        private IEnumerator constructContin;
        private IEnumerator constructOrupgradeContin;
        float updateAnimation = 0.2f;
        float showStartAnimation = 0.2f;
        /// <summary>
        /// PlanetRotation.outsideIsSpin is static and shared: it is false while this popup is
        /// enabled and true again once it is disabled, including when OnClickEnter hides it.
        /// </summary>
        public void OnDisable()
        {
            PlanetRotation.outsideIsSpin = true;
		}
		public void OnEnable()
        {
            PlanetRotation.outsideIsSpin = false;
		}
		public void Init(BuildingData buildingData, PlanetView pview)
        {
            this.Refresh(buildingData, pview);
            ShowStartAnimation();
        }

        private void Refresh(BuildingData buildingData, PlanetView pview)
        {
            // Resets every control to its default visibility first, so state from a previously
            // shown building does not carry over; the status switch below then hides what does not
            // apply.
            this.EnableAllButton();
            //建筑的名称和描述
            this.buildingData = buildingData;
            this.planetView = pview;
            this.unlockTipText.text = buildingData.Info;
            this.info.text = buildingData.Info;
            this.nameText.text = buildingData.Name;

            Text t = this.enterButton.GetComponentInChildren<Text>();
            if (t!=null)
            {
                t.text = TxtConst.Instance.HomeEnterButtonStr;
            }
            

            //销毁原图标
            Destroy(this.IconParent.GetChild(0).gameObject);

            //建筑图标
            if (buildingData.Id == Buildings.DOCKYARD || buildingData.Id == Buildings.POPCORN_STORAGE)
            {
                // Dockyard and popcorn storage load their icon prefab from a prefix followed by
                // the building id's integer value; other buildings use the first node view mapped
                // to them instead.
                GameObject icon = Resources.Load<GameObject>(Const.HomeBuildingIconOn + ((int)this.buildingData.Id));
                GameObject spiner = GameObject.Instantiate(icon);
                spiner.transform.SetParent(this.IconParent, false);
            }
            else
            {
                GameObject icon = Resources.Load<GameObject>(Const.HomeNodeViewIcon + ((int)Singleton<GeneralView>.Instance.BuildingsToNodeViewEnum(buildingData.Id)[0]));
                GameObject spiner = GameObject.Instantiate(icon);
                spiner.transform.SetParent(this.IconParent, false);
            }

            //建筑入口按钮
            var bNodeViews = Singleton<GeneralView>.Instance.BuildingsToNodeViewEnum(buildingData.Id);
            // The enter button appears only when the building maps to a real node view; the Locked
            // branch below turns it off regardless.
            this.enterButton.SetActive(bNodeViews[0] != NodeViewEnum.None);


            //refresh state status
            switch (buildingData.Status)
            {
                case BuildingStatus.Locked:
                    this.BuildingOptionLocked();
                    break;
                case BuildingStatus.NeedUnlock:
                case BuildingStatus.Idle:
                    this.BuildingOptionIdle();
                    if (buildingData.Id == Buildings.POPCORN_STORAGE)
                    {
                        // Showing the popcorn storage also calls the top bar's UpdatePopcorn with
                        // all zeros.
                        Singleton<GeneralView>.Instance.topUiView.UpdatePopcorn(0, 0, 0);
                    }
                    break;
            }
        }

        /// <summary>
        /// 启用所有按钮
        /// </summary>
        private void EnableAllButton()
        {
            this.enterButton.SetActive(true);
            this.unlockLevelLimitText.gameObject.SetActive(true);
            this.unlockFX.gameObject.SetActive(false);
            this.unlockTipText.gameObject.SetActive(false);
        }

        /// <summary>
        /// 出现动画
        /// </summary>
        private void ShowStartAnimation()
        {            
            if (!this.isAnimationing)
            {
                this.isAnimationing = true;
                // From() makes the tween start 100 units below the current local y and bounce up
                // to it over 0.2 seconds; at y 300 it runs from 200 to 300.
                this.transform.DOLocalMoveY(this.transform.localPosition.y - 100, showStartAnimation).SetEase(Ease.OutBounce).From().OnComplete(
                    () => 
                    {
                        this.isAnimationing = false;
                    }
                    );

            }
        }
        /// <summary>
        /// 更新建筑升级显示动画
        /// </summary>
        private void UpdateAnimation()
        {
            if (!this.isAnimationing)
            {
                this.isAnimationing = true;
                this.transform.DOLocalMoveY(this.transform.localPosition.y - 5, updateAnimation).From().OnComplete(
                    () => {
                        this.isAnimationing = false;
                    }
                    );

            }
        }

        #region 建筑状态机操作

        private void BuildingOptionLocked()
        {
            this.enterButton.SetActive(false);

            int currentLevel = SingletonBase<PlayerModel>.Instance.Level;
		
            // The lock label shows only while the player's level is below the building's open
            // level: OpenLevel 8 at level 5 shows it, and at level 8 it hides. The text is written
            // either way.
            this.unlockLevelLimitText.gameObject.SetActive(this.buildingData.OpenLevel > currentLevel);

            this.unlockLevelLimitText.text = string.Format(TxtConst.Instance.BuildOptionLevelLock, this.buildingData.OpenLevel);
        }

        private void BuildingOptionIdle()
        {
            this.unlockLevelLimitText.gameObject.SetActive(false);
        }

        #endregion
        #region 按钮方法

        public void OnClickEnter()
        {
            this.planetView.EnterBuilding(this.buildingData.Id);
            this.gameObject.SetActive(false);
        }

        public void Update()
        {
            // Runs on every frame the left button is held, not only on the press frame, so the
            // checks below, and any OnClickBuilding call inside them, repeat while the button
            // stays down.
            if (Input.GetMouseButton(0))
            {
                if (this.CheckGuiRaycastObjects() == false)
                {
                    // While a game event is running, a press outside is ignored and the popup
                    // stays open.
                    if (Singleton<GameEventCenter>.Instance.IsRunning())
                    {
                        return;
                    }
                    HomeView.Instance.planetView.DisableBuildOption();
                }
            }
        }

        /// <summary>
        /// Builds a pointer event at the mouse position and raycasts it against the home UI root's
        /// GraphicRaycaster. It returns true on the first hit that is this popup or one of the
        /// planet's building colliders; a hit on the popup itself also reports a click on this
        /// building to the planet view.
        /// </summary>
        private bool CheckGuiRaycastObjects()
        {
            PointerEventData eventData = new PointerEventData(FindObjectOfType<EventSystem>());
            eventData.pressPosition = Input.mousePosition;
            eventData.position = Input.mousePosition;

            List<RaycastResult> list = new List<RaycastResult>();
            HomeView.Instance.UIRoot.GetComponent<GraphicRaycaster>().Raycast(eventData, list);
            for (int i = 0; i < list.Count; i++)
            {
                RaycastResult rr = list[i];
                if (rr.gameObject == this.gameObject || GameObjectIsBuilding(list[i].gameObject))
                {
                    if (list[i].gameObject == this.gameObject)
                    {
                        HomeView.Instance.planetView.OnClickBuilding(this.buildingData.Id);
                    }
                    return true;
                }
            }
            return false;
        }

        private bool GameObjectIsBuilding(GameObject obj)
        {
            // Compares the object against PlanetRotation.buildColliders on the planet view,
            // skipping null slots.
            PlanetRotation pr = HomeView.Instance.planetView.gameObject.GetComponent<PlanetRotation>();
            for (int i=0;i<pr.buildColliders.Length;i++)
            {
                if (pr.buildColliders[i]!=null && pr.buildColliders[i].gameObject == obj)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
