/*
 * Fills one pooled cell of the signed-up guild list from the guild match model. The cell caches
 * the model on first use, shows the guild at the given index as its name and members/total, and
 * renames itself Item_idx.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchParticipationGuildItemCallBack :MonoBehaviour
    {


        public Text guildNameText;
        public Text guildParticipatNumText;



        private GuildMatchModel _guildMatchModel;


        private void ScrollCellIndex(int idx)
        {
            if (_guildMatchModel == null)
            {
                _guildMatchModel = SingletonBase<GuildMatchModel>.Instance;
            }

            // An index at or past the list end logs an error and leaves the cell's texts
            // unchanged.
            if (idx >= _guildMatchModel.SignUpGuilds.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }
            var itemName = string.Format("Item_{0}", idx);

            InitView(_guildMatchModel.SignUpGuilds[idx]);
            gameObject.name = itemName;
        }

        public void InitView(SignUpGuild data)
        {
            guildNameText.text = data.Name;

            // Example: 12 members of 30 shows "12/30".
            guildParticipatNumText.text = string.Format("{0}/{1}", data.Members, data.Total);
        }
    }

}
