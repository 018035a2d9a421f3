/*
 * Fills its children with StoreItemView entries for one store type. Existing views are reused in
 * order, and extra ones are spawned from the "StoreItem" pool.
 */
using UnityEngine;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StoreItemListView ")]
    public class StoreItemListView : MonoBehaviour
    {
        float _initListHeight;
        RectTransform _listRectTransform;

        public void RefreshList(Stores showType)
        {
            // 重置列表位置
            GetComponent<RectTransform>().anchoredPosition = new Vector2(GetComponent<RectTransform>().anchoredPosition.x, 0);

            // Inactive children are included, so views hidden by an earlier refresh are found and
            // reused.
            var storeItemDatas = SingletonBase<StoreModel>.Instance.GetStoreItemDatas(showType);
            var storeItems = transform.GetComponentsInChildren<StoreItemView>(true);

            for (int i = 0; i < storeItems.Length; i++)
            {
                storeItems[i].gameObject.SetActive(false);
            }

            // Example: 5 existing views and 7 data entries reuse 5 and spawn 2; 3 entries leave
            // the last 2 hidden.
            for (int i = 0; i < storeItemDatas.Length; i++)
            {
                if (i < storeItems.Length)
                {
                    storeItems[i].gameObject.SetActive(true);
                    storeItems[i].InitItem(storeItemDatas[i], i);
                }
                else
                {
                    var obj = PoolController.Spawn("StoreItem").gameObject;
                    obj.transform.SetParent(this.transform, false);
                    obj.transform.localPosition = Vector3.zero;
                    obj.GetComponent<StoreItemView>().InitItem(storeItemDatas[i], i);

                    // Only newly spawned views are registered in the root view's StoreItemList, so
                    // each pooled object is added once.
                    StoreRootView.Instance.StoreItemList.Add(obj);
                }
            }
        }
    }
}
