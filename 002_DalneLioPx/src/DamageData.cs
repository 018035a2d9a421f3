/*
 * Damage value with a critical flag; the private constructor means instances come only from
 * CreateDamageData.
 */
namespace DalneLio.Px
{
    public class DamageData
    {
        public bool IsCri;
        public int Value;
        private DamageData() { }
        public static DamageData CreateDamageData(bool isCri, int value)
        {
            DamageData result = new DamageData();
            result.IsCri = isCri;
            result.Value = value;
            return result;
        }
    }
}
