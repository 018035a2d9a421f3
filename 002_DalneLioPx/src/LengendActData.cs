namespace DalneLio.Px
{
    /// <summary>
    /// One legend challenge stage on one difficulty, read from its battle template. Index is its place in the
    /// day's dungeon list, which is what the challenge request names.
    /// </summary>
    public class LengendActData
    {
        public int Index;
        public string Name;
        public string Info;
        public int CombatRating;
        public int UnlockLevel;

        public LengendActData(int index, LegendChallengeBattleTemplate template)
        {
            Index = index;
            Name = template.Name;
            Info = template.Info;
            CombatRating = template.CombatRating;
            UnlockLevel = template.LevelRequired;
        }

        public bool IsUnlock(out string tip)
        {
            if (SingletonBase<PlayerModel>.Instance.Level >= UnlockLevel)
            {
                tip = string.Empty;
                return true;
            }
            tip = string.Format(TxtConst.Instance.LegendChallengeLevelLock, UnlockLevel);
            return false;
        }
    }
}
