/*
 * Turns one property-change message into one buff effect per target.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    /// <summary>
    /// 如果此Buff对所有目标的作用不一样，那么创建多个Buff作用
    /// </summary>
    public class BuffEffectParam
    {
        public PropertyChanges Type;
        public PropertyChangedSource Source;
        public double Value;
        public int TargetIndex;
        public bool IsOffensive;
        /// <summary>
        /// Makes one entry per aim, each copying the shared Type and Source and taking its own
        /// value from D and its target from I; for example, AimCount 3 gives three entries and
        /// AimCount 0 gives an empty list.
        /// </summary>
        public static List<BuffEffectParam> CreateList(PropertyChanged netData, bool isOffensive)
        {
            List<BuffEffectParam> result = new List<BuffEffectParam>();
            for (int i = 0; i < netData.AimCount; i++)
            {
                BuffEffectParam data = new BuffEffectParam();
                data.Type = netData.Type;
                data.Source = netData.Source;
                data.Value = netData.GetAim(i).D;
                data.TargetIndex = netData.GetAim(i).I;
                data.IsOffensive = isOffensive;
                result.Add(data);
            }
            return result;
        }
    }
}
