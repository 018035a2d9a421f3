/*
 * One row of the guild task list. InitItem stores the task data in the public GuildTaskData field,
 * then writes the name, a progress fill, progress/need text and a claim badge chosen by status.
 * SetSelected swaps between the selected and unselected backgrounds and is called separately from
 * InitItem.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GuildTaskItemView ")]
    public class GuildTaskItemView : MonoBehaviour
    {
        [SerializeField]
        private UnityEngine.UI.Text NameText = null;
        [SerializeField]
        private UnityEngine.UI.Image ProcessValue = null;
        [SerializeField]
        private UnityEngine.UI.Text ProcessText = null;
        [SerializeField]
        private GameObject GetAbleGo = null;
        [SerializeField]
        private GameObject GottenGo;
        [SerializeField]
        private GameObject UnselectBgGo = null;
        [SerializeField]
        private GameObject SelectBgGo = null;

        /// <summary>
        /// Public so other code can read which task this row shows once InitItem has run.
        /// </summary>
        public GuildTaskData GuildTaskData;

        private void SetNameText(string str)
        {
            NameText.text = str;
        }

        private void SetProcessValue(float value)
        {
            ProcessValue.fillAmount = value;
        }
        private void SetProcessText(int process, int needProcess)
        {
            ProcessText.text = process + ("/") + needProcess;
        }

        private void SetRecieveState(GetStatus status)
        {
            // Both badges are hidden first. GetAble shows the claimable badge and Gotten the
            // claimed one, while UnableGet or any other value shows neither.
            GetAbleGo.SetActive(false);
            GottenGo.SetActive(false);
            switch (status)
            {
                case GetStatus.GetAble:
                    GetAbleGo.SetActive(true);
                    break;
                case GetStatus.UnableGet:
                    break;
                case GetStatus.Gotten:
                    GottenGo.SetActive(true);
                    break;
                default:
                    break;
            }
        }

        public void SetSelected(bool isSelect)
        {
            // Exactly one of the two backgrounds is active after either branch.
            if (isSelect)
            {
                UnselectBgGo.SetActive(false);
                SelectBgGo.SetActive(true);
            }
            else
            {
                UnselectBgGo.SetActive(true);
                SelectBgGo.SetActive(false);
            }
        }

        public void InitItem(GuildTaskData data)
        {
            this.GuildTaskData = data;

            SetNameText(this.GuildTaskData.Name);
            // Example: Progress 5 of NeedProgress 10 fills half the bar and reads "5/10".
            SetProcessValue((float)(this.GuildTaskData.Progress) / this.GuildTaskData.NeedProgress);
            SetProcessText(this.GuildTaskData.Progress, this.GuildTaskData.NeedProgress);
            SetRecieveState(GuildTaskData.GetStatus);
        }

    }
}
