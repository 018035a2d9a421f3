/*
 * Holds a challenge battle's floor, star count and score, which are set at construction. Later it
 * takes the hero status pairs from the challenge extension of the checkout message.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    public class BattleResultChallenge : BattleResultBase
    {
        public int Floor;
        public int Hp;
        public int StarCount;
        public int Score;
        
        public IList<IntPair> HeroStatus;
        public BattleHeroStatusData[] Heros = new BattleHeroStatusData[6];

        public BattleResultChallenge(int floor,int starCount, int score)
        {
            Floor = floor;
            StarCount = starCount;
            Score = score;
        }
        /// <summary>
        /// 在Checkout结算界面收到的东西存起来
        /// </summary>
        /// <param name="netData"></param>
        public void Checkout(Checkout netData)
        {
            // If the checkout has no challenge extension, HeroStatus keeps its previous value,
            // which is null on a new instance; Hp and Heros are not touched here, and Heros starts
            // as six empty slots.
            if (netData.HasExtension<ChallengeCheckout>(ChallengeCheckout.Ckt))
            {
                HeroStatus = netData.GetExtension<ChallengeCheckout>(ChallengeCheckout.Ckt).HeroStatsList;
            }
        }
    }
}
