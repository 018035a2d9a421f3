using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class GuildModel
    {
        /// <summary>
        /// GuildInfoRes carries no fields, so the reply only reports its status; a failure is handled like the
        /// other guild replies.
        /// </summary>
        private void OnGuildInfoResponse(TOMessage guildInfoMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(guildInfoMessage);
            if (!ri.IsSuccess)
            {
                GenralServerHandler(ri);
            }
            callBack.SafeInvoke(ri);
        }
    }
}
