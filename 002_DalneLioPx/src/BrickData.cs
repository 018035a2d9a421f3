/*
 * Brick entry that sorts by index in ascending order, as CompareTo subtracts the indexes.
 */
using System;

namespace DalneLio.Px
{
    public class BrickData :IComparable<BrickData>
    {
        public BlockTypes type;
        public bool hide;
        public int index;
        public BrickData() { }
        public int CompareTo(BrickData other) { return index - other.index; }
    }
}
