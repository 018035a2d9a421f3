/*
 * Carries which ArenaSubTabEnum sub-tab to show, as an INodeViewParam.
 */
using DalneLio.Px;

public class PVPOpenParam : INodeViewParam
{
    public ArenaSubTabEnum SubRankTab;
    public PVPOpenParam(ArenaSubTabEnum subRankTab)
    {
        SubRankTab = subRankTab;
    }
}
