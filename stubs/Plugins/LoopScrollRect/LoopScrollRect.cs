// Stand-in for the LoopScrollRect plug-in (UnityEngine.UI), base of the client's Loop*ScrollRect: with no viewport to fill, RefillCells makes all totalCount cells under content from the prefab named by prefabSource (a blank object if none) and sends each ScrollCellIndex(index).
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public class LoopScrollPrefabSource
    {
        public string prefabName;

        public virtual GameObject GetObject() =>
            string.IsNullOrEmpty(prefabName) ? new GameObject("cell") : Object.Instantiate(Resources.Load<GameObject>(prefabName));
    }

    public abstract class LoopScrollRect : UIBehaviour
    {
        public LoopScrollPrefabSource prefabSource = new LoopScrollPrefabSource();
        public RectTransform content;
        public int totalCount;
        public bool initInStart = true;

        protected float threshold;
        protected float contentSpacing;
        protected int directionSign;
        protected int itemTypeStart, itemTypeEnd;

        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public float verticalNormalizedPosition { get; set; }
        public int ItemTypeStart => itemTypeStart;

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        protected override void Start()
        {
            base.Start();
            if (initInStart) RefillCells();
        }

        public void StopMovement() { }

        /// <summary>
        /// Empty here, since nothing scrolls in this stub. In the plug-in, as in ScriptableRect's
        /// base ScrollRect, StopMovement sets the scroll velocity to zero.
        /// </summary>
        public void RefillCells(int offset = 0)
        {
            StopMovement();
            for (int i = content.childCount - 1; i >= 0; i--) DestroyImmediate(content.GetChild(i).gameObject);
            itemTypeStart = itemTypeEnd = Mathf.Clamp(offset, 0, Math.Max(totalCount, 0));
            while (itemTypeEnd < totalCount) NewItemAtEnd();
            while (itemTypeStart > 0) NewItemAtStart();
        }

        protected float NewItemAtStart()
        {
            if (itemTypeStart <= 0) return 0;
            var item = NewItem(--itemTypeStart);
            item.SetAsFirstSibling();
            return GetSize(item);
        }

        protected float NewItemAtEnd()
        {
            if (itemTypeEnd >= totalCount) return 0;
            return GetSize(NewItem(itemTypeEnd++));
        }

        protected float DeleteItemAtStart()
        {
            if (itemTypeEnd <= itemTypeStart || content.childCount == 0) return 0;
            itemTypeStart++;
            return Delete((RectTransform)content.GetChild(0));
        }

        protected float DeleteItemAtEnd()
        {
            if (itemTypeEnd <= itemTypeStart || content.childCount == 0) return 0;
            itemTypeEnd--;
            return Delete((RectTransform)content.GetChild(content.childCount - 1));
        }

        float Delete(RectTransform item)
        {
            float size = GetSize(item);
            DestroyImmediate(item.gameObject);
            return size;
        }

        RectTransform NewItem(int index)
        {
            var item = (RectTransform)prefabSource.GetObject().transform;
            item.SetParent(content, false);
            item.gameObject.SetActive(true);
            item.SendMessage("ScrollCellIndex", index);
            return item;
        }
    }
}
