/*
 * Fills a mission info panel from a MissionData value: the localized mission statement with the
 * level info inserted, the play count, the required combat rating and the reward preview list.
 */
using System.Collections.Generic;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
/// <summary>
/// 任务信息面板控制器，显示任务信息；挂载此脚本的任务信息面板经过缓存池
/// </summary>
[AddComponentMenu("DalneLio/Px/ DungeonActMission ")]
public class DungeonActMission : MonoBehaviour
{
    public Text MissionText;
    public Text MissionNumText;
    public Text CombatRatingText;
    public Transform RewardPreviewList;

    public void SetDisplayActData(MissionData data)
    {
        string cancel = I2.Loc.ScriptLocalization.Get("View-Dungeon/MissionStatement");
        // After {0} is filled with ActInfo, any literal backslash-n in the text becomes a real
        // newline.
        string missionText = string.Format(cancel, data.ActInfo).Replace("\\n", "\n");
        MissionText.text = missionText;
        MissionNumText.text = data.ActTimes;
        CombatRatingText.text = data.ActCombatRating;

        // RewardPreviewList must carry an ActItemList component, which builds the reward icons
        // from the list.
        RewardPreviewList.GetComponent<ActItemList>().Init(data.ActRewards);
    }

    public void OnDespawned()
    {
    }


    //任务结构体
    public struct MissionData
    {
        public List<DalneLio.Px.Item.RewardPreviewData> ActRewards;
        public string ActInfo;
        public string ActTimes;
        public string ActCombatRating;//关卡所需的战力值(5星，3星，及格)
        /// <summary>
        /// Plain value holder whose fields are set from the constructor arguments unchanged.
        /// </summary>
        public MissionData(List<DalneLio.Px.Item.RewardPreviewData> rewards,
            string actInfo, string actTimes, string actCombatRating)
        {
            ActRewards = rewards;
            ActInfo = actInfo;
            ActTimes = actTimes;
            ActCombatRating=actCombatRating; 
        }
    }

}
}
