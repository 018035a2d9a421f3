/*
 * Carousel that arranges child buttons in a vertical loop and scales and fades them by distance
 * from the centre. UpdatePosition, run from Start, spaces the children evenly, records their
 * transforms and CanvasGroups, then calls OnSilping with no offset. Each later slip moves every
 * item, wraps it to the other end and reapplies the curves.
 */
using System;
using System.Linq;
using UnityEngine;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ QuickListSlip ")]
    public class QuickListSlip : EasyPageSlipBase
    {
        [Serializable]
        public struct QuickItemData
        {
            public RectTransform _transform;
            public CanvasGroup _graphicGroup;
        }
        public int DisplayNum = 5;
        /// <summary>
        /// Half-height of the visible band. Fade and scale are measured against it even when the
        /// wrap band is wider.
        /// </summary>
        private const float DisplayBoundaryY = 540;
        public AnimationCurve ZoomCurve;
        public AnimationCurve FabeCurve;
        private const float ItemPositionX = -32;
        private const string ButtonName = "Button";
        private const string TextName = "Button/Content";
        public QuickItemData[] ButtonDatas;
        private float _boundaryY;
        private float _itemHeight;
        public bool ShowGuiInspector;
        public override void OnSilping(Direction navigation, Vector3 offsetToOriginal)
        {
            base.OnSilping(navigation, offsetToOriginal);

            for (int i = 0; i < ButtonDatas.Length; i++)
            {
                var t = ButtonDatas[i]._transform;
                //X偏移
                t.localPosition += offsetToOriginal;
                Vector3 local;
                //判断后 加减 边界Y距离得到新位置
                if (t.localPosition.y > _boundaryY)
                {
                    local = t.localPosition;
                    local.y = -_boundaryY * 2 + local.y;
                    t.localPosition = local;
                }
                if (t.localPosition.y < -_boundaryY)
                {
                    local = t.localPosition;
                    local.y = _boundaryY * 2 + local.y;
                    t.localPosition = local;
                }
                //k:标准化位置值
                float k = Mathf.InverseLerp(DisplayBoundaryY - _itemHeight, 0, Mathf.Abs(t.localPosition.y));
                //按曲线插值添加缩放值
                float s = ZoomCurve.Evaluate(k);
                //Fade Value set
                ButtonDatas[i]._graphicGroup.alpha = FabeCurve.Evaluate(k);
                //t.localScale variable set
                t.localScale = new Vector3(s, s, 1);
            }
        }
        public void Start()
        {
            UpdatePosition();
        }
        public void UpdatePosition()
        {
            //初始化所需几个值+
            ButtonDatas = new QuickItemData[transform.childCount];
            _boundaryY = DisplayBoundaryY;
            float eachHeight;
            if (transform.childCount > DisplayNum)
            {
                // More children than DisplayNum widen the loop. For example, 8 children with
                // DisplayNum 5 add 3/6 × 540 = 270, so _boundaryY becomes 810 and each slot is
                // 1620 / 8 = 202.5 high, with the first centred at 708.75.
                eachHeight = (transform.childCount - DisplayNum) / 6f * DisplayBoundaryY;
                _boundaryY += eachHeight;
            }
            var topY = _boundaryY;
            var itemSliceHeight = (_boundaryY * 2) / (transform.childCount);
            _itemHeight = itemSliceHeight / 2f;
            topY -= itemSliceHeight / 2f;
            var i = 0;
            // Each child must be a RectTransform; otherwise the cast yields null.
            foreach (var t in from Transform t in transform select t as RectTransform)
            {

                t.anchoredPosition3D = new Vector3(ItemPositionX, topY, 0);
                ButtonDatas[i]._transform = t;
                topY -= itemSliceHeight;
                var gGroup = t.GetComponent<CanvasGroup>();
                if (gGroup == null)
                    gGroup = t.gameObject.AddComponent<CanvasGroup>();
                ButtonDatas[i]._graphicGroup = gGroup;
                i++;
            }
            OnSilping(Navigation, Vector3.zero);
        }
    }
}
