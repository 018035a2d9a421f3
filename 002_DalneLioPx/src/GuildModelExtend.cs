/*
 * Maps a guild summary to the player's join action: Applied when summaryData.Applied is set, even
 * if NeedApprove is also set; otherwise Apply when NeedApprove is set, else Add.
 */
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public static class GuildModelExtend
    {
        public static PlayerGuildCanActionState GetPlayerGuildCanActionState(this GuildSummaryData summaryData)
        {
            if (summaryData.Applied)
            {
                return PlayerGuildCanActionState.Applied;
            }
            else if (summaryData.NeedApprove)
            {
                return PlayerGuildCanActionState.Apply;
            }

            return PlayerGuildCanActionState.Add;
        }
    }
}
