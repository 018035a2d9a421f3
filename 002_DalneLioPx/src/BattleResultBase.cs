/*
 * Common base for battle results, holding whether the attacking side won.
 */
namespace DalneLio.Px
{
    public class BattleResultBase
    {
        public bool OffensiveWin;
        /// <summary>
        /// 进入战斗界面时收到的Done，将在下一个界面才被获取
        /// </summary>
        public com.garratia.trash.TODone NetDataDone;
    }
}
