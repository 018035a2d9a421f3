/*
 * Shows the team's current attack and defence gain percentages in a closable popup. OpenWindow
 * activates the window and fills the first two rows from ChallengeManagerModel. Any further rows
 * are hidden. The close button only deactivates the window.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeAttributeAddivesWindow ")]
    public class ChallengeAttributeAddivesWindow : MonoBehaviour
    {
        [SerializeField] private GameObject[] _itemObjs;
        [SerializeField] private Button _closeButton;
    

        private void Start()
        {
            _closeButton.onClick.AddListener(OnClickOkButton);
        }

        public void OpenWindow()
        {
            gameObject.SetActive(true);
            InitWindow();
        }

        private void InitWindow()
        {
            ChallengeManagerModel challengeManagerModel = ChallengeManagerModel.Instance;
            SetItemString(challengeManagerModel.TeamAtkGain,_itemObjs[0]);
            SetItemString(challengeManagerModel.TeamDefGain,_itemObjs[1]);
            // Rows from index 2 onward get no value here, so they stay hidden.
            for (int i = 2; i < _itemObjs.Length; i++)
            {
                _itemObjs[i].SetActive(false);
            }
        }

        private void SetItemString(int value,GameObject obj)
        {
            // Index 1 means each row needs at least two Text components in its hierarchy, and the
            // row's own object counts.
            Text text = obj.GetComponentsInChildren<Text>()[1];
            string str = "+" + value + "%";
            // A value of zero shows as a white "+0%". A positive value such as 5 shows as a green
            // "+5%".
            text.text = value <= 0 ? DataConvertUtility.SetWhiteColor(str) : DataConvertUtility.SetGreenColor(str);
        }

        private void OnClickOkButton()
        {
            this.gameObject.SetActive(false);
        }
    }
}
