/*
 * Sub-store for equipment: shows the WEAPON_SHARD balance and fills its list with EQUIP_STORE
 * items. Create loads and parents the prefab, then initialises it. Closing runs the caller's
 * action and destroys the object.
 */
using DalneLio.Px.Item;
using DalneLio.Px;
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StoreEquipStoreView : MonoBehaviour
    {

        public Button _closeBtn;

        public Text _numText;

        public StoreItemListView _listView;

        UnityAction _closeAction;

        /// <summary>
        /// Loads the prefab from Resources on every call and instantiates it; the prefab must carry
        /// this component, or InitView is called on null.
        /// </summary>
        public static StoreEquipStoreView Create(Transform parent, UnityAction closeAction)
        {
            GameObject prefab = Resources.Load<GameObject>( "Store/StoreEquipStore");
            var obj = Instantiate(prefab);

            obj.transform.SetParent(parent, false);


            var component = obj.GetComponent<StoreEquipStoreView>();
            component.InitView(closeAction);
            return component;
        }

        void Start()
        {
            _closeBtn.onClick.AddListener(CloseBtn_Click);
        }

        /// <summary>
        /// The close action runs before Destroy, so the caller can refresh and reactivate its panel
        /// while this object still exists.
        /// </summary>
        void CloseBtn_Click()
        {
            _closeAction.SafeInvoke();
            GameObject.Destroy(gameObject);
        }

        public void InitView(UnityAction closeAction)
        {
            _closeAction = closeAction;
            UpdateView();
        }

        public void UpdateView()
        {
            ItemModel item = SingletonBase<BagModel>.Instance.GetItem((int)Items.WEAPON_SHARD, ItemType.Misc);
            _numText.text = item.Amount.ToString();        
            // The list is refreshed along with the balance, so a purchase shows in both.
            _listView.RefreshList(Stores.EQUIP_STORE);
        }

    }
}
