/*
 * Fills one pooled cell of the guild member list from the guild model's member at the given index.
 * It shows the name and a participation state text, green when the member is in the match and red
 * otherwise. The model is cached on first use, and the cell is renamed Item_idx.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchParticipationMemberItemCallBack : MonoBehaviour
    {

        public Text MemberNameText;
        public Text ParticipatStateText;

        private GuildModel _guildModel;


        private void ScrollCellIndex(int idx)
        {
            if (_guildModel == null)
            {
                _guildModel = SingletonBase<GuildModel>.Instance;
            }

            // An index at or past the member count logs an error and leaves the cell as it was.
            if (idx >= _guildModel.MemberList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }
            var itemName = string.Format("Item_{0}", idx);


            InitView(_guildModel.MemberList[idx]);
            gameObject.name = itemName;
        }


        public void InitView(GuildMemberData data)
        {

            MemberNameText.text = data.Name;

            if (data.IsInMatch)
            {
                ParticipatStateText.text = DataConvertUtility.SetGreenColor(TxtConst.Instance.GuildMatchParticState1);
            }
            else
            {
                ParticipatStateText.text = DataConvertUtility.SetRedColor(TxtConst.Instance.GuildMatchParticState2);
            }

        }


    }
}
