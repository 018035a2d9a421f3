/*
 * Holds the shared state of a guild red packet: ids, share counts, whether the local player
 * already grabbed it, and its currency. It derives a display status from those fields. The
 * constructor leaves Total and ArticleType unset, so each subclass fills them itself.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 红包数据基类
    /// </summary>
    public abstract class GuildBaseRedPacketData
    {
        /// <summary>
        /// 红包Id
        /// </summary>
        public int Id;

        /// <summary>
        /// 红包类型Id
        /// </summary>
        public int Type;

        /// <summary>
        /// 总额
        /// </summary>
        public int Parts;

        /// <summary>
        /// 总数
        /// </summary>
        public int Total;
        
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int Remain;
        
        /// <summary>
        /// 是否是自己抢过的
        /// </summary>
        public bool Caputred;
        
        /// <summary>
        /// 是金币还是钻石
        /// </summary>
        public Articles ArticleType;
        
        protected GuildBaseRedPacketData(int id, int type, int parts, int remain, bool caputred)
        {
            Id = id;
            Type = type;
            Parts = parts;
            Remain = remain;
            Caputred = caputred;
        }

        public RedPacketStatus CaputredStatus
        {
            get
            {
                // Having grabbed it outranks the remaining count. Caputred true with Remain 3
                // still reads Captured. Caputred false with Remain 0 reads CanNotCaptured.
                if (Caputred) { return RedPacketStatus.Captured; }
                if (Remain > 0) { return RedPacketStatus.CanCaptured; }
                return RedPacketStatus.CanNotCaptured;
            }
        }
    }
}
