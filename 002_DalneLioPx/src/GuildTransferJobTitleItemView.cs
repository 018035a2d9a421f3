/*
 * One row in the job-transfer picker that stands for a single guild job. InitView stores the click
 * callback and fills the job name and member-count text. A click reports this row's job back, and
 * ChangeSelectJob shows the selection mark only when the given job matches.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px {
    public class GuildTransferJobTitleItemView : MonoBehaviour {


        public GameObject _selecetObj;
        public Text _guildJobNameText;
        public Text _numText;
        public GuildMemberJob _jobType;
        public Button _myBtn;
        private UnityAction<GuildMemberJob> _clickAction;
        void Start() {
            _myBtn.onClick.AddListener(MyBtn_Click);
        }

        private void MyBtn_Click() {
            _clickAction.SafeInvoke(_jobType);
        }

        public void InitView(UnityAction<GuildMemberJob> clickAction) {
            _clickAction = clickAction;
            GuildModel model = SingletonBase<GuildModel>.Instance;
            _guildJobNameText.text = TxtConst.Instance.GetGuildJobName(_jobType);
            // Only Normal and ViceLeader set the count text; other jobs keep whatever the prefab
            // shows.
            switch (_jobType) {
                case GuildMemberJob.Normal:
                    _numText.text = "无限制";
                    break;
                case GuildMemberJob.ViceLeader:
                    _numText.text = string.Format("{0}/{1}", 3, 4).SetGreenColor();
                    break;
                default:
                    break;
            }
        }

        public void ChangeSelectJob(GuildMemberJob jobType) {
            _selecetObj.SetActive(jobType == _jobType);
        }
    }

}
