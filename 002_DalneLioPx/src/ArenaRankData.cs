/*
 * Turns a ranking list message into opponent entries, stored alongside the player's own ranking.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ArenaRankData
    {
        public int PlayerRanking;

        public List<ArenaOpponentData> Opponents;

        /// <summary>
        /// 主要是用于对手列表协议中，把排名信息插入进去
        /// </summary>
        /// <param name="Ranking"></param>
        /// <param name="ilar"></param>
        public ArenaRankData(int Ranking, IList<ArenaRank> ilar)
        {
            PlayerRanking = Ranking;
            Opponents = new List<ArenaOpponentData>();
            for (int i = 0; i < ilar.Count; i++)
            {
                // The list position supplies both the display index and the ranking, so the entry
                // at index 0 gets ranking 1.
                Opponents.Add(new ArenaOpponentData(i, i + 1, ilar[i]));
            }
        }
    }
}
