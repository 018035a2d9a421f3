/*
 * Fills one entry of the unlock-help list and wires its go-to button. The title and description
 * come from two text constants, each split on '|' and indexed by the position the owning window
 * passes in. InitItem stores that index and the window, then InitButtons rebuilds the button's
 * handlers. Every click closes the window. Index 0 also opens the task view, index 1 switches the
 * main story view to normal and index 2 switches it to hard. SetButtonDisplay then sets the label,
 * colour and interactable state from whether that target can be reached.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    public class StoryMainUnlockHelpItemView:MonoBehaviour
    {
        /// <summary>
        /// Entry i of each split constant belongs to item i, so both constants must list their
        /// entries in the same order.
        /// </summary>
        private const char Separator = '|';
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _describeText;
        [SerializeField]
        private Text _gotoText;
        [SerializeField]
        private Button _goToButton;

        private string[] _titleStrings;
        private string[] _describeStrings;

        private int _index;
        private StoryMainUnlockHelpWindow _helpWindow;

        public void InitItem(int index, StoryMainUnlockHelpWindow helpWindow)
        {
            // The split arrays are built once per instance and then reused; an index past the
            // number of split entries throws IndexOutOfRangeException.
            if (_titleStrings == null || _describeStrings == null)
            {
                SetConsts();
            }
            _index = index;
            _helpWindow = helpWindow;
            _titleText.text = _titleStrings[_index];
            _describeText.text = _describeStrings[_index];
            InitButtons();
        }

        private void SetConsts()
        {
            _titleStrings = TxtConst.Instance.StoryMainUnlockItemTitleArray.Split(Separator);
            _describeStrings = TxtConst.Instance.StoryMainUnlockItemDescribeArray.Split(Separator);
        }

        private void InitButtons()
        {
            // InitItem runs on every window open, so old handlers are cleared first; without this,
            // clicks would run stacked copies of each action.
            _goToButton.onClick.RemoveAllListeners();
            // The close handler is added before the index-specific action, so the window closes
            // first and the navigation runs after it.
            _goToButton.onClick.AddListener(_helpWindow.CloseWindow);
            switch (_index)
            {
                case 0:
                    InitDailyMission();
                    break;
                case 1:
                    InitNormalStory();
                    break;
                case 2:
                    InitHardStory();
                    break;
                default:
                    Debug.LogError("Item index not support yet!");
                    break;
            }
            

        }

        private void InitDailyMission()
        {
            _goToButton.onClick.AddListener(() =>
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Task);
            });
            // The button stays usable unless the task view's unlock status is Hidden.
            SetButtonDisplay(SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.Task, null) != NodeViewUnlockStatus.Hidden);
        }

        private void InitNormalStory()
        {
            // The switch handler is added only when the view is in the other mode; if normal is
            // already showing, a click just closes the window.
            if (!StoryMainView.IsNormalShow)
            {
                _goToButton.onClick.AddListener(() =>
                {
                    StoryMainView.Instance.SetShowState(true);
                });
            }
            SetButtonDisplay(true);
        }

        private void InitHardStory()
        {
            if (StoryMainView.IsNormalShow)
            {
                _goToButton.onClick.AddListener(() =>
                {
                    StoryMainView.Instance.SetShowState(false);
                });
            }
            string tipString;
            bool functionUnlocked;
            // The tip text from the unlock check is not used here; only the boolean drives the
            // button state.
            functionUnlocked = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out tipString);
            SetButtonDisplay(functionUnlocked);
        }

        private void SetButtonDisplay(bool enable)
        {
            // When the button is disabled it shows the lock label in red; when enabled it shows
            // the go-to label in yellow.
            _gotoText.text = !enable ? TxtConst.Instance.TechLockLevelshowLebel : TxtConst.Instance.StoryMainUnlockItemGoTo;
            _gotoText.color = !enable ? Color.red : Color.yellow;
            _goToButton.interactable = enable;
        }
    }

}
