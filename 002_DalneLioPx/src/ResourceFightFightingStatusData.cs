/*
 * Holds the boss's remaining health percentage during a fight, converted from the lost percentage
 * (30 lost gives 70), and reads the debuff total live from the resource-fight model.
 */
namespace DalneLio.Px
{
    public class ResourceFightFightingStatusData
    {
        public float BossLastHp;
        public ResourceFightFightingStatusData(float bossLoseHp)
        {
            BossLastHp = 100 - bossLoseHp;
        }

        public int DebuffValue
        {
            get
            {
                return SingletonBase<ActivityResourceFightModel>.Instance.TotalDebuffValue;
            }
        }
    }
}
