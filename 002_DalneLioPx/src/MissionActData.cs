namespace DalneLio.Px
{
    /// <summary>
    /// One difficulty of a mission. It is open once the player has its level and the difficulty before it has
    /// been won (any star).
    /// </summary>
    public class MissionActData
    {
        private readonly MissionActData _frontAct;

        public int Index;
        public int UnlockReqLevel;
        public int Star;
        public bool ShowSweep;

        public MissionActData(MissionTemplate template, MissionActData frontAct, int star)
        {
            _frontAct = frontAct;
            Index = frontAct == null ? 0 : frontAct.Index + 1;
            UnlockReqLevel = template.ReqLevel;
            Star = star;
        }

        public bool IsUnlock
        {
            get { return PlayerModel.Instance.Level >= UnlockReqLevel && (_frontAct == null || _frontAct.Star > 0); }
        }
    }
}
