/*
 * One unlock prerequisite: a research type and the level it must reach. Its display name comes
 * from the config, and its current level is read live from GuildModel's research data.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildResearchPreData
    {
        public GuildResearchTypes Type;
        public int NeedLevel;

        public GuildResearchPreData(GuildResearchTypes type, int needLevel)
        {
            Type = type;
            NeedLevel = needLevel;
        }

        public string Name { get { return SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[Type].Name; } }

        public int CurrentResearchLevel { get { return SingletonBase<GuildModel>.Instance.ResearchDataDic[Type].Level; } }
    }
}
