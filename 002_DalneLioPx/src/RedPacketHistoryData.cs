/*
 * Converts server red packet records into client objects through Create factories, the only way to
 * build them since both constructors are private.
 */
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    /// <summary>
    /// 红包历史记录数据
    /// </summary>
    public class RedPacketHistoryData
    {

        public int Id;
        public int TypeId;
        public Articles ArticleType;
        /// <summary>
        /// 发送者
        /// </summary>
        public string Sender;
        public bool Luckest;
        public int Amount;
        public long Time;
        private RedPacketHistoryData() { }


        public static RedPacketHistoryData Create(com.garratia.trash.TORedPacketHistory netData)
        {
            // The message carries no currency, so it comes from the red packet template for the
            // record's type id.
            return new RedPacketHistoryData()
            {
                Id = netData.Id,
                TypeId = netData.Type,
                Sender = netData.Sender,
                Luckest = netData.Luckest,
                Amount = netData.Amount,
                Time = netData.Time,
                ArticleType = SingletonBase<TemplateCenter>.Instance.GetRedPacketTemplateByTypeId(netData.Type).ArticleType
            };

        }
    }

    /// <summary>
    /// 红包领取者数据
    /// </summary>
    public class RedPacketSharerData
    {
        /// <summary>
        /// 领取者
        /// </summary>
        public string Name;

        public int Amount;

        public long Time;

        public Articles Type;

        public bool IsBest;

        private RedPacketSharerData() { }

        /// <summary>
        /// The sharer message carries no currency, so the caller supplies it; IsBest is left false
        /// here.
        /// </summary>
        public static RedPacketSharerData Create(com.garratia.trash.RedPacketSharer netData, Articles type)
        {
            return new RedPacketSharerData() { Name = netData.Name, Amount = netData.Amount, Time = netData.Time, Type = type };
        }
    }
}
