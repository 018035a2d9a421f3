/*
 * Virtualizes a vertical ScrollRect list. Init sizes the content for every row and pools just
 * enough items to cover the view. OnScroll is hooked to the ScrollRect and gives pooled item i the
 * data index first + i whenever the first visible row changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A vertical list that keeps only the rows that fit the view (plus one) and gives them new data indices
/// (CyclicScrollWarpContentItem.Index, which calls onInitializeItem) as the list scrolls.
/// </summary>
[DisallowMultipleComponent]
public class CyclicScrollWarpContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int dataIndex);

    public OnInitializeItem onInitializeItem;

    [SerializeField] private ScrollRect _scrollRect;
    [SerializeField] private GameObject _itemPrefab;
    [SerializeField] private float _cellHeight;
    [SerializeField] private float _spacing;

    private readonly List<CyclicScrollWarpContentItem> _items = new List<CyclicScrollWarpContentItem>();
    private int _count;
    private int _firstIndex;

    private float Step
    {
        get { return _cellHeight + _spacing; }
    }

    public void Init(int count)
    {
        _count = count;
        RectTransform content = _scrollRect.content;
        content.sizeDelta = new Vector2(content.sizeDelta.x, count * Step);
        float viewHeight = ((RectTransform)_scrollRect.transform).rect.height;
        // A 500-high view with Step 100 gives 6 items, one more than fits, to cover a partly shown
        // row; a 3-row list gets 3.
        int rows = Mathf.Min(count, Step > 0 ? Mathf.CeilToInt(viewHeight / Step) + 1 : count);
        while (_items.Count < rows)
        {
            GameObject go = Instantiate(_itemPrefab);
            go.transform.SetParent(content, false);
            CyclicScrollWarpContentItem item = go.GetComponent<CyclicScrollWarpContentItem>();
            if (item == null)
            {
                item = go.AddComponent<CyclicScrollWarpContentItem>();
            }
            item.WarpContent = this;
            _items.Add(item);
        }
        for (int i = 0; i < _items.Count; i++)
        {
            _items[i].gameObject.SetActive(i < rows);
        }
        // Removing first keeps repeated Init calls from subscribing OnScroll twice.
        _scrollRect.onValueChanged.RemoveListener(OnScroll);
        _scrollRect.onValueChanged.AddListener(OnScroll);
        // -1 never equals a clamped index, so the call below always assigns indices, even when the
        // first row is 0.
        _firstIndex = -1;
        OnScroll(Vector2.zero);
    }

    public Vector3 getLocalPositionByIndex(int index)
    {
        return new Vector3(0, -index * Step, 0);
    }

    private void OnScroll(Vector2 position)
    {
        int rows = Mathf.Min(_items.Count, _count);
        int first = Step > 0 ? (int)(_scrollRect.content.anchoredPosition.y / Step) : 0;
        // Content y 250 with Step 100 gives first 2; the clamp keeps the items within the data, so
        // 20 rows and 6 items stop first at 14.
        first = Mathf.Clamp(first, 0, _count - rows);
        if (first == _firstIndex)
        {
            return;
        }
        _firstIndex = first;
        for (int i = 0; i < rows; i++)
        {
            _items[i].Index = first + i;
        }
    }
}
