/*
 * Shows one task group as a tab: its name and done/maximum count on two label pairs, a red dot
 * while something can be claimed, a completed mark when everything is gotten, and selected or
 * unselected visuals.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TotalStrikeTabBtn ")]
    public class TotalStrikeTabBtn : MonoBehaviour
    {
        public GameObject SelectedGo;
        public GameObject UnSelectedGo;
        public GameObject CompletedGo;

        public GameObject RedDotGo;

        public Text TabNameText1;
        public Text TabNameText2;
        public Text ValueText1;
        public Text ValueText2;

        public GlobalAttackTaskGroup GlobalAttackTaskGroup;

        public void InitTab(GlobalAttackTaskGroup globalAttackTaskGroup)
        {
            GlobalAttackTaskGroup = globalAttackTaskGroup;
            TabNameText1.text = GlobalAttackTaskGroup.Info;
            TabNameText2.text = GlobalAttackTaskGroup.Info;
            // For example, 2 done of 5 tasks reads 2/5.
            ValueText1.text = GlobalAttackTaskGroup.CurrentDoneTaskNum + "/" + GlobalAttackTaskGroup.MaxTaskNum;
            ValueText2.text = GlobalAttackTaskGroup.CurrentDoneTaskNum + "/" + GlobalAttackTaskGroup.MaxTaskNum;
            RedDotGo.SetActive(GlobalAttackTaskGroup.SomethingGetable);
            CompletedGo.SetActive(GlobalAttackTaskGroup.AllGotten);
        }

        public void SetSelected()
        {
            // Exactly one of the two visuals is active; SetUnSelected does the reverse.
            SelectedGo.SetActive(true);
            UnSelectedGo.SetActive(false);
        }

        public void SetUnSelected()
        {
            SelectedGo.SetActive(false);
            UnSelectedGo.SetActive(true);
        }
    }
}
