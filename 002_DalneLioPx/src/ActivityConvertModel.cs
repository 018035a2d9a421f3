/*
 * Holds the convert and decompose formulas of activity NEW_ACT_3 and sends the player's requests
 * to run them. Init must run first: it records the activity time data and fills both formula lists
 * from the config extension. Convert and Decompose share one request path that differs only in the
 * trans flag. On success the chosen formula is scaled by the repeat count and applied locally
 * before its product goes to the caller.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityConvertModel : SingletonModelBase<ActivityConvertModel>,INewActivity
    {
        public ActivityTimeData TimeData;

        public List<FormulaData> ConvertFormulas;
        public List<FormulaData> DecomposeFormulas;

        public ActivityConvertModel()
        {

        }

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            TimeData = new ActivityTimeData(config);
            var config3 = config.GetExtension(NewActivity_3_Config.Config);
            ConvertFormulas = new List<FormulaData>();
            // Each formula is stored with its position in the config as its index, so an index
            // sent to the server also picks the matching local entry in SendRequest.
            for (var i = 0; i < config3.TransCount; i++)
                ConvertFormulas.Add(new FormulaData(i, config3.GetTrans(i)));
            DecomposeFormulas = new List<FormulaData>();
            for (var i = 0; i < config3.SplitCount; i++)
                DecomposeFormulas.Add(new FormulaData(i, config3.GetSplit(i)));

            // No dot object is returned for this activity.
            return null;
        }

        public void Convert(int index, int times, UnityAction<ResponseInfo, ItemModel> callback)
        {
            SendRequest(true, index, times, callback);
        }

        public void Decompose(int index, int times, UnityAction<ResponseInfo, ItemModel> callback)
        {
            SendRequest(false, index, times, callback);
        }

        private void SendRequest(bool isConvert, int index, int times, UnityAction<ResponseInfo, ItemModel> callback)
        {
            var builder = NewActivity_3_Req.CreateBuilder();
            // SetTrans carries true for Convert and false for Decompose, which is the only field
            // the two operations differ in.
            builder.SetFormula(index).SetTrans(isConvert).SetTimes(times);
            var msg = NewActivityMsg.CreateBuilder()
                .SetType(NewActivitys.NEW_ACT_3)
                .SetExtension(NewActivity_3_Req.Msg, builder.Build())
                .Build();
            SingletonBase<ActivityManagerModel>.Instance.SendNewActivityOperation(msg, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    // Local state changes only on success: the formula for index is cloned,
                    // multiplied by times (e.g. times = 3 scales it by 3) and applied to the
                    // player's data; a failure passes a null product to the callback.
                    var f = (isConvert ? ConvertFormulas[index] : DecomposeFormulas[index]).Clone();
                    f *= times;
                    f.DoThisFormulaForData();
                    callback.SafeInvoke(ri, f.Product);
                }
                else
                {
                    callback.SafeInvoke(ri, null);
                }
            });
        }

        private bool RedDotGet()
        {
            return false;
        }
    }
}
