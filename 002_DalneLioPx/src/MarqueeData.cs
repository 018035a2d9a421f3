/*
 * Orders marquee items by order value ascending, then by earlier arrival time.
 */
using System;

namespace DalneLio.Px
{
    public class MarqueeData : IComparable<MarqueeData>
    {
        public string Content;
        private DateTime _arriveTime;
        private int _order;

        public MarqueeData(DateTime arriveTime, int order, string content)
        {
            this._arriveTime = arriveTime;
            this._order = order;
            this.Content = content;
        }

        public int CompareTo(MarqueeData other)
        {
            // Returns the difference of the orders: 1 against 3 gives -2, so order 1 sorts first;
            // equal orders fall back to arrival time.
            if (_order != other._order)
                return _order - other._order;

            return _arriveTime.CompareTo(other._arriveTime);
        }
    }
}
