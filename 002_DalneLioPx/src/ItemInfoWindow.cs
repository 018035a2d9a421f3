/*
 * Shows a pop-up describing one item: the static Craete loads the window prefab from Resources,
 * parents it, and hands it the item and an optional close callback through InitView. Awake runs
 * inside Instantiate, so the foreground starts hidden and is only shown once InitView has filled
 * the icon, name and info texts and raised the canvas sorting. Pressing close runs the callback
 * first and then destroys the whole window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ItemInfoWindow : MonoBehaviour 
    {
        [SerializeField]
        private ItemIcon _rewatdIcon;
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private Text _infoText;

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private GameObject foreObj;

        UnityEngine.Events.UnityAction closeCallBack;

        void Awake()
        {
            this.closeButton.onClick.AddListener(this.CloseButtonClick);
            foreObj.SetActive(false);
        }

        private ItemModel _itemModel;

        public static void Craete(ItemModel itemModel,Transform parent,UnityEngine.Events.UnityAction closeAction = null)
        {
            GameObject go = Resources.Load<GameObject>(Const.RewardItemInfoWindow);
            GameObject nodeView = UnityEngine.Object.Instantiate(go) as GameObject;
            // Passing false keeps the prefab's local layout rather than its world position under
            // the new parent.
            nodeView.transform.SetParent(parent, false);
            nodeView.GetComponent<ItemInfoWindow>().InitView(itemModel, closeAction);   
        }


        public void InitView(ItemModel itemModel,UnityEngine.Events.UnityAction closeAction)
        {
            this.closeCallBack = closeAction;
            this._itemModel = itemModel;
            this.UpdateView();  
            this.SetCanvas();
            foreObj.SetActive(true);
        }



        public void UpdateView()
        {
            this._rewatdIcon.Init(this._itemModel, false, null);
            // The icon's long-press is turned off so pressing the icon inside this window does
            // nothing more.
            this._rewatdIcon.GetComponent<LongPress>().enabled = false;
            this._nameText.text = this._itemModel.Name;
            this._infoText.text = this._itemModel.Info;
        }

        void SetCanvas()
        {
            Canvas canvas = this.GetComponent<Canvas>();
            // Without overrideSorting the canvas would inherit its parent's order, and the layer
            // and order set below would have no effect.
            canvas.overrideSorting = true;

            canvas.sortingLayerName = LayersSortingLayersManager.Instance.GlobalErrorName;
            canvas.sortingOrder = 100;
        }
             

        private void CloseButtonClick()
        {
            ExtentionMethods.SafeInvoke(this.closeCallBack);
            GameObject.Destroy(this.gameObject);
        }
    }
}
