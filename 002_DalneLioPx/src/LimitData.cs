namespace DalneLio.Px
{
    /// <summary>
    /// One step of a limit: from level or VIP Key on, the limit is Value.
    /// </summary>
    public class LimitData
    {
        public int Key;
        public int Value;
        public LimitSource Source;

        public LimitData(int key, int value, LimitSource source)
        {
            Key = key;
            Value = value;
            Source = source;
        }
    }
}
