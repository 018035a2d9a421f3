namespace DalneLio.Px
{
    /// <summary>
    /// 战斗中英雄的状态参数（武将列表中的血量、怒气）
    /// 用作后台训练，体验回复
    /// </summary>
    public class BattleHeroStatusData
    {
        public int Id;

        /// <summary>
        /// 战斗中血量
        /// </summary>
        private int _hp;

        /// <summary>
        /// 战斗中满血血量，需要恢复满血的时候必须设为满血值
        /// </summary>
        public int MaxHp;

        /// <summary>
        /// 战斗中怒气
        /// </summary>
        private int _rage;

        /// <summary>
        /// 用Id创建武将血量
        /// 满血，怒气为0
        /// </summary>
        /// <param name="heroId">Hero id.</param>
        public BattleHeroStatusData(int heroId)
        {
            // Reads the hero's current total HP from HeroData, so the hero model must already
            // exist in HeroManagerModel.
            HeroData data = (HeroManagerModel.Instance.GetHeroModelById(heroId).HeroData);
            MaxHp = data.Hp;
            Rage = 0;

            Id = heroId;
            // MaxHp is set before Hp because the Hp setter clamps against MaxHp; with the order
            // swapped, Hp would be clamped to 0.
            Hp = MaxHp;
        }


        /// <summary>
        /// 用具体数值初始化武将状态参数
        /// </summary>
        /// <param name="heroId">Hero identifier.</param>
        /// <param name="heroHp">Hero hp.</param>
        /// <param name="heroFullHp">Hero full hp.</param>
        /// <param name="heroRage">Hero rage.</param>
        public BattleHeroStatusData(int heroId, int heroHp, int heroFullHp, int heroRage)
        {
            // MaxHp must be set before Hp, since the Hp setter caps the value at MaxHp. For
            // example, MaxHp 500 and heroHp 800 store 500.
            MaxHp = heroFullHp;

            Id = heroId;
            Hp = heroHp;
            Rage = heroRage;
        }

        public int Hp
        {
            get { return _hp; }
            // Only the upper bound is enforced. Negative HP passes through unchanged.
            set { _hp = (value <= MaxHp) ? value : MaxHp; }//限制不超过满血值
        }

        public int Rage
        {
            get { return _rage; }
            // Caps rage at 100 but places no lower bound, so a value of 150 stores 100 and -5
            // stores -5.
            set { _rage = (value <= 100) ? value : 100; }//限制不超过100
        }

        /// <summary>
        /// The copy goes through the four-value constructor, so no HeroData lookup happens and the
        /// already clamped values are copied as they are.
        /// </summary>
        public BattleHeroStatusData Clone()
        {
            return new BattleHeroStatusData(Id, Hp, MaxHp, Rage);
        }

    }
}
