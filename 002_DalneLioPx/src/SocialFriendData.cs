/*
 * Holds one social friend entry, built from a chat-server TKFacebookFriend. The social name, head
 * URL and server name are copied directly, while VIP, level, portrait, name, power and the hero
 * list are repacked into a RoleSummary. GetTestFriendData uses the private constructor to fill an
 * entry with random numbers and fixed strings.
 */
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px
{
    public class SocialFriendData
    {
        /// <summary>
        /// 是否为自己邀请我的
        /// </summary>
        public bool IsInviter;

        public RoleSummary RoleInfo;
        public string SocialName;
        public string SocialHeadUrl;
        public string ServerName;

        /// <summary>
        /// isInviter is stored as given, and netData's fields are copied without checks.
        /// </summary>
        public SocialFriendData(TKFacebookFriend netData, bool isInviter)
        {
            IsInviter = isInviter;
            SocialName = netData.FacebookName;
            SocialHeadUrl = netData.FacebookIconUrl;
            ServerName = netData.ServerName;
            RoleInfo = GetRoleSummaryByNetData(netData);
        }

        private SocialFriendData()
        {
        }

        /// <summary>
        /// Integer Random.Range excludes its upper bound, giving VIP 1–9, level 1–59, rating
        /// 1–5999, hero id 1–9, and quality and star 1–3. The social name ends in True or False
        /// from the appended flag.
        /// </summary>
        public static SocialFriendData GetTestFriendData(bool isInvite)
        {
            var roleSummaryBuilder = new RoleSummary.Builder();
            roleSummaryBuilder.SetVip(UnityEngine.Random.Range(1, 10))
                .SetLevel(UnityEngine.Random.Range(1, 60))
                .SetHead(0)
                .SetName("实际游戏名")
                .SetRating(UnityEngine.Random.Range(1, 6000));
            var heroBuilder = new HeroSummary.Builder();
            heroBuilder.SetLevel(UnityEngine.Random.Range(1, 60));
            heroBuilder.SetId(UnityEngine.Random.Range(1, 10));
            heroBuilder.SetQuality(UnityEngine.Random.Range(1, 4));
            heroBuilder.SetStar(UnityEngine.Random.Range(1, 4));
            roleSummaryBuilder.AddTeam(heroBuilder.Build());

            var data = new SocialFriendData()
            {
                IsInviter = isInvite,
                SocialName = "测试用账户" + isInvite,
                SocialHeadUrl =
                    "https://fb-s-b-a.akamaihd.net/h-ak-fbx/v/t1.0-1/c15.0.50.50/p50x50/10354686_10150004552801856_220367501106153455_n.jpg?oh=99f7a23b27b7b285107a17ae7a3003da&oe=59AF882F&__gda__=1501950980_a15e39ba76838591eb0fc3f3db62f229",
                ServerName = "酷酷的服务器",
                RoleInfo = roleSummaryBuilder.Build()
            };
            return data;
        }

        /// <summary>
        /// Power becomes the rating and Portrait becomes the head; heroes keep their list order.
        /// </summary>
        private RoleSummary GetRoleSummaryByNetData(TKFacebookFriend netData)
        {
            var b = new RoleSummary.Builder();
            b.SetVip(netData.Vip)
                .SetLevel(netData.Level)
                .SetHead(netData.Portrait)
                .SetName(netData.Name)
                .SetRating(netData.Power);
            for (int i = 0; i < netData.HeroListCount; i++)
            {
                b.AddTeam(HSConvert(netData.GetHeroList(i)));
            }

            return b.Build();
        }

        /// <summary>
        /// Only level, id, quality and star are carried into the HeroSummary.
        /// </summary>
        private HeroSummary HSConvert(com.zenvovex.chat.protocol.protobuf.TKHero h)
        {
            HeroSummary.Builder b = new HeroSummary.Builder();
            b.SetLevel(h.Level);
            b.SetId(h.Id);
            b.SetQuality(h.Quality);
            b.SetStar(h.Star);
            return b.Build();
        }
    }
}
