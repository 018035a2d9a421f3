// Stand-in for uGUI InfiniteScroll (global namespace): on Start it clones the item prototype instantateItemCount times and has its set-ups fill them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public interface IInfiniteScrollSetup
{
    void OnPostSetupItems();
    void OnUpdateItem(int itemCount, GameObject obj);
}

public class InfiniteScroll : UIBehaviour
{
    [Serializable] public class OnItemPositionChange : UnityEvent<int, GameObject> { }

    [SerializeField] RectTransform itemPrototype;
    [SerializeField] int instantateItemCount = 9;
    /// <summary>
    /// Never invoked in this stub because items never move. The plug-in raises it when scrolling
    /// reuses an item for a new index.
    /// </summary>
    public OnItemPositionChange onUpdateItem = new OnItemPositionChange();

    public List<RectTransform> ItemList { get; } = new List<RectTransform>();
    public int CurrentItemNo { get; private set; }
    public float ItemScale => itemPrototype.sizeDelta.y;

    protected override void Start()
    {
        var setups = GetComponents<IInfiniteScrollSetup>();
        itemPrototype.gameObject.SetActive(false);
        for (int i = 0; i < instantateItemCount; i++)
        {
            var item = Instantiate(itemPrototype);
            item.SetParent(transform, false);
            item.name = i.ToString();
            item.anchoredPosition = new Vector2(0, -ItemScale * i);
            ItemList.Add(item);
            item.gameObject.SetActive(true);
            foreach (var s in setups) s.OnUpdateItem(i, item.gameObject);
        }
        foreach (var s in setups) s.OnPostSetupItems();
    }
}
