/*
 * Pairs a battle's pre-battle data with its result object under one battle type; each named
 * factory fixes the type and builds the pair through Create.
 */
using System;

namespace DalneLio.Px
{
    public class BattleTotalData
    {
        public BattleTypes Type;
        public BattleDataBase PreData;
        public BattleResultBase ResultData;

        public static BattleTotalData CreateArena(BattleDataBase bdb, BattleResultArena bra)
        {
            return Create(BattleTypes.Arena, bdb, bra);
        }
        
        public static BattleTotalData CreateChallenge(BattleDataBase bdb, BattleResultChallenge brc)
        {
            return Create(BattleTypes.Challenge, bdb, brc);
        }
        
        /// <summary>
        /// Unlike the others, the type comes from the data itself and the result is built from the
        /// same data, so their id and type match.
        /// </summary>
        public static BattleTotalData CreateGenral(BattleDataGeneral bdg)
        {
            return Create(bdg.BattleType, bdg, new BattleResultGenral(bdg));
        }

        public static BattleTotalData Create(BattleTypes type, BattleDataBase bdb, BattleResultBase brb)
        {
            BattleTotalData result;
            result = new BattleTotalData();
            result.Type = type;
            result.PreData = bdb;
            result.ResultData = brb;
            return result;
        }
    }
}
