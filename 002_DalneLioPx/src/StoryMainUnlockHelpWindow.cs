/*
 * Popup that explains how to unlock a main story chapter. OpenWindow stores the template, writes
 * the required-level title and the player's level progress, sets up every item view and then
 * activates the window. The close button is wired in Start and unwired in OnDestroy. Items also
 * call CloseWindow when their go-to button is clicked.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StoryMainUnlockHelpWindow ")]
    public class StoryMainUnlockHelpWindow : MonoBehaviour
    {
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private Text _expGetText;
        [SerializeField]
        private StoryMainUnlockHelpItemView[] _items;

        private StoryTemplate _story;

        void Start()
        {
            _closeButton.onClick.AddListener(CloseWindow);
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveListener(CloseWindow);
        }
        public void OpenWindow(StoryTemplate story)
        {
            _story = story;
            InitView();
            InitItems();
            gameObject.SetActive(true);
        }

        public void CloseWindow()
        {
            gameObject.SetActive(false);
        }

        private void InitView()
        {
            _titleText.text = string.Format(DalneLio.Px.Const.TxtConst.Instance.StoryMainUnlockTitleFormat, _story.ReqLevel);
            // For example, level 8 against a requirement of 10 shows a red "(8/10)", while level
            // 10 or above shows the progress in green.
            if (SingletonBase<PlayerModel>.Instance.Level < _story.ReqLevel)
            {
                var text = DataConvertUtility.SetRedColor(string.Format("({0}/{1})", SingletonBase<PlayerModel>.Instance.Level, _story.ReqLevel));
                _progressText.text = text;
            }
            else
            {
                var text = DataConvertUtility.SetGreenColor(string.Format("({0}/{1})", SingletonBase<PlayerModel>.Instance.Level, _story.ReqLevel));
                _progressText.text = text;
            }
            _expGetText.text = DalneLio.Px.Const.TxtConst.Instance.StoryMainTeamExpGetMethod;
        }

        private void InitItems()
        {
            // Each item receives its array position as its index, so the inspector order decides
            // its text and action; any position above 2 logs an error.
            for (int i = 0; i < _items.Length; i++)
            {
                _items[i].InitItem(i, this);
            }
        }
    }

}
