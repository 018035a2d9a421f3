using System.Linq;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class GuildModel
    {
        /// <summary>
        /// GuildInfoRes carries the guild's info: its id, badge, name and ranking, the members with their jobs (the leader and the
        /// vice-leaders by role id), the player's guild exp today and each research's level and exp. A failure is handled like the
        /// other guild replies.
        /// </summary>
        private void OnGuildInfoResponse(TOMessage guildInfoMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(guildInfoMessage);
            if (ri.IsSuccess)
            {
                var info = guildInfoMessage.GetExtension(GuildInfoRes.Msg).Info;
                GuildId = info.GuildId;
                Badge = info.Badge;
                Name = info.Name;
                Ranking = info.Ranking;
                HasGuild = true;
                MemberList.Clear();
                _memberDic.Clear();
                foreach (var member in info.MembersList)
                {
                    var job = member.RoleId == info.Leader ? GuildMemberJob.Leader : info.ViceLeaderList.Contains(member.RoleId) ? GuildMemberJob.ViceLeader : GuildMemberJob.Normal;
                    var data = GuildMemberData.Create(member, job);
                    MemberList.Add(data);
                    _memberDic[data.RoleId] = data;
                }
                MemberList.Sort();
                var me = GetMemberDataById(SingletonBase<PlayerModel>.Instance.RoleId);
                if (me != null)
                {
                    PlayerJob = me.Job;
                    PlayerContribute = me.Contribute;
                    PlayerLogoutTime = me.LogoutTime;
                }
                foreach (var research in info.ResearchesList)
                {
                    if (!SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic.ContainsKey(research.Type)) continue;
                    if (!ResearchDataDic.ContainsKey(research.Type)) ResearchDataDic[research.Type] = new GuildResearchData(research.Type);
                    ResearchDataDic[research.Type].RefreshByNetData(research);
                }
                TodayExp = info.TodayExp;
            }
            else
            {
                GenralServerHandler(ri);
            }
            callBack.SafeInvoke(ri);
        }
    }
}
