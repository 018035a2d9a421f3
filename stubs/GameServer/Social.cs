// Stand-in for the game's servers: the social side. On the chat server a role binds its social account (TKFacebookBind),
// sends invites to social ids (TKFacebookBroad) and lists its friends (TKFacebookFriendList); on the game server it takes the
// bind and the daily share rewards (social.ini) and the retaining rewards (social_reward.ini).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;
using com.zenvovex.chat.protocol.protobuf;

namespace GameServer
{
    /// <summary>A role's retaining friends are the other roles that bound a social id it invited; its invites count for the share
    /// reward on the day they are sent. The binding and the invites are kept with the account (its lists, as the arena's history), the
    /// day's count of invites in its Times.</summary>
    static class Social
    {
        const string Bound = "FacebookBind", Invites = "FacebookBroad";
        /// <summary>Where the role's Times keep its last invite (seconds since 1970) and its count of invites on that day.</summary>
        const string Shared = "shared", Shares = "shares";

        public static string BoundId(Account a) => a.Lists.TryGetValue(Bound, out var l) ? ((TKFacebookBind)l[0]).Facebookid : null;

        static IEnumerable<string> Invited(Account a) => a.Lists.TryGetValue(Invites, out var l) ? l.OfType<TKFacebookBroad>().SelectMany(b => b.FacebookidsList) : new string[0];

        static int Today => (int)(DateTime.UtcNow - DateTime.UnixEpoch).TotalDays;

        static int InvitedToday(Account a) => a.Times.TryGetValue(Shared, out long at) && at / 86400 == Today ? (int)a.Times[Shares] : 0;

        /// <summary>The chat server's social requests; null for another request.</summary>
        public static IMessageLite Answer(State state, Account acc, IMessageLite req)
        {
            switch (req)
            {
                case TKFacebookBind bind:
                    if (string.IsNullOrEmpty(bind.Facebookid) || state.Accounts.Any(a => a != acc && BoundId(a) == bind.Facebookid)) throw new Refusal(TOResults.FORBIDDEN);
                    acc.Lists[Bound] = new List<IMessageLite> { bind };
                    CountRetaining(state);
                    return bind;
                case TKFacebookBroad broad:
                    if (broad.FacebookidsCount == 0) throw new Refusal(TOResults.BAD_PARAM);
                    Add(acc, Invites, broad);
                    acc.Times[Shares] = InvitedToday(acc) + broad.FacebookidsCount;
                    acc.Times[Shared] = Fought.Now;
                    CountRetaining(state);
                    return broad;
                case TKFacebookFriendList _:
                    string mine = BoundId(acc);
                    var res = TKFacebookFriendListRes.CreateBuilder()
                        .AddRangeFriends(state.Accounts.Where(a => a != acc && BoundId(a) != null && Invited(acc).Contains(BoundId(a))).Select(Friend));
                    Account inviter = mine == null ? null : state.Accounts.FirstOrDefault(a => a != acc && Invited(a).Contains(mine));
                    if (inviter != null) res.SetFollowFriend(Friend(inviter));
                    return res.BuildPartial();
            }
            return null;
        }

        static void Add(Account acc, string list, IMessageLite m)
        {
            if (!acc.Lists.TryGetValue(list, out var l)) acc.Lists[list] = l = new List<IMessageLite>();
            l.Add(m);
        }

        static void CountRetaining(State state)
        {
            foreach (Account a in state.Accounts)
            {
                int friends = state.Accounts.Count(b => b != a && BoundId(b) != null && Invited(a).Contains(BoundId(b)));
                if (friends != a.Role.Social.RetainingFriends) a.Role = a.Role.ToBuilder().SetSocial(a.Role.Social.ToBuilder().SetRetainingFriends(friends)).Build();
            }
            state.Save();
        }

        static TKFacebookFriend Friend(Account a)
        {
            var bind = (TKFacebookBind)a.Lists[Bound][0];
            return (TKFacebookFriend)Proto.Complete(TKFacebookFriend.CreateBuilder().SetFacebookName(bind.FacebookName).SetFacebookIconUrl(bind.FacebookIconUrl)
                .SetServerName("Local").SetName(a.Name).SetLevel(a.Role.Level).SetVip(a.Role.Vip.Level).SetPortrait(a.Role.Head).SetPower(0).BuildPartial());
        }

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(SocialGetBindAccountRewardReq)] = c =>
            {
                if (BoundId(c.Account) == null || c.Role.Social.BindAccountRewardGot) throw new Refusal(TOResults.FORBIDDEN);
                Give(c, Config(c), "bindReward");
                c.Role = c.Role.ToBuilder().SetSocial(c.Role.Social.ToBuilder().SetBindAccountRewardGot(true)).Build();
                return c.Reply();
            };
            rules[typeof(TOSocialGetShareRewardReq)] = c =>
            {
                JsonElement config = Config(c);
                if (InvitedToday(c.Account) < State.Int(config, "shareTimes") || c.Role.Social.ShareRewardGot) throw new Refusal(TOResults.FORBIDDEN);
                Give(c, config, "shareReward");
                c.Role = c.Role.ToBuilder().SetSocial(c.Role.Social.ToBuilder().SetShareRewardGot(true)).Build();
                return c.Reply();
            };
            // friends: the tier, counted from 1 (a row of social_reward: the retaining friends it needs, its reward).
            rules[typeof(SocialGetRetainingRewardReq)] = c =>
            {
                int tier = c.Req<SocialGetRetainingRewardReq>().Friends;
                JsonElement[] rows = c.State.Rows("social_reward");
                if (tier < 1 || tier > rows.Length) throw new Refusal(TOResults.DATA_ERROR);
                TOSocialData social = c.Role.Social;
                long mask = social.RetainingRewardGotMaskCount > 0 ? social.RetainingRewardGotMaskList[0] : 0, bit = 1L << (tier - 1);
                if (social.RetainingFriends < State.Int(rows[tier - 1], "friends") || (mask & bit) != 0) throw new Refusal(TOResults.FORBIDDEN);
                Give(c, rows[tier - 1], "reward");
                c.Role = c.Role.ToBuilder().SetSocial(social.ToBuilder().ClearRetainingRewardGotMask().AddRetainingRewardGotMask(mask | bit)).Build();
                return c.Reply();
            };
        }

        static JsonElement Config(Call c) => c.State.Rows("social").FirstOrDefault() is JsonElement row && row.ValueKind == JsonValueKind.Object ? row : throw new Refusal(TOResults.DATA_ERROR);

        /// <summary>The articles listed in the row's column ({type, id, count}) go to the role.</summary>
        static void Give(Call c, JsonElement row, string column) =>
            c.State.Give(c.Account, row.GetProperty(column).EnumerateArray().Select(r => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), State.Int(r, "count"))).ToList());
    }
}
