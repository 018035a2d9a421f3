/*
 * Turns the server's mission list into MissionModels sorted by MissionType. It also answers
 * whether any mission can be acted on and gives each type's help text from the mission type table.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// The player's missions from the login data, ordered by type (the board order).
    /// </summary>
    public class MissionManagerModel : SingletonModelBase<MissionManagerModel>
    {
        public List<MissionModel> MissionModels = new List<MissionModel>();

        public void InitByNetData(IList<Mission> missions)
        {
            MissionModels.Clear();
            for (int i = 0; i < missions.Count; i++)
            {
                MissionModels.Add(new MissionModel(missions[i]));
            }
            // List.Sort is not stable, so missions of the same type may not keep server order.
            MissionModels.Sort((a, b) => a.MissionType.CompareTo(b.MissionType));
        }

        public bool CanOperation
        {
            get { return MissionModels.Exists(m => m.CanOperation); }
        }

        public string GetMissionHelp(MissionTypes type)
        {
            return TemplateCenter.Instance.MissionTypeDic[type].Info;
        }
    }
}
