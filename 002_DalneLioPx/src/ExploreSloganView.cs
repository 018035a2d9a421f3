/*
 * Shows a speech bubble in the left or right talk frame and ends it on a click or after
 * AutoCloseTime seconds. AddTalk stores one entry and activates the object. OnEnable resets the
 * timer and registers the frames' finish callback, which allows clicking onward. A click after a
 * frame finishes shows the next entry. Running past the last entry, or reaching the time limit,
 * fades both frames and invokes the end callback.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class ExploreSloganView : MonoBehaviour
    {
        const float AutoCloseTime = 5f;
        bool[] _isLeft;
        int[] _id;
        string[] _text;
        int _currentTalkIndex = 0;
        /// <summary>
        /// Reset only in OnEnable, so an AddTalk on an already active object keeps counting from
        /// the earlier time.
        /// </summary>
        float _showTime = 0;


        public ExploreTalkDetailView LeftFrame;

        public ExploreTalkDetailView RightFrame;
        [HideInInspector]
        public bool _isCanNext = false;

        System.Action _onTalkEnd;

        private void OnEnable()
        {
            _showTime = 0;
            LeftFrame.SetTalkFinishAction(OnChildTalkShowFinish);
            RightFrame.SetTalkFinishAction(OnChildTalkShowFinish);
        }

        public void AddTalk(bool isLeft, int id, string text, System.Action onTalkEnd)
        {
            this._onTalkEnd = onTalkEnd;
            _currentTalkIndex = 0;
            _isLeft = new bool[] { isLeft };
            _id = new int[] { id };
            _text = new string[] { text };
            gameObject.SetActive(true);
            StartTalk();
        }

        void StartTalk()
        {
            // With two or more entries, the first two show together and only the first shows at
            // once. AddTalk stores a single entry, so it takes the else branch.
            if (_isLeft.Length >= 2)
            {
                for (int i = 0; i < 2; i++)
                {
                    ShowChildTalk(_isLeft[i], _id[i], _text[i], i == 0);
                }
                _currentTalkIndex++;
            }
            else
            {
                NextChildTalk();
            }
        }

        void FadOutChildTalks()
        {
            LeftFrame.FadeOut(null);
            RightFrame.FadeOut(null);
        }

        void OnTalkFinish()
        {
            _isCanNext = false;
            FadOutChildTalks();
            _onTalkEnd.SafeInvoke();
        }

        void NextChildTalk()
        {
            // An index past the end means every entry has been shown.
            if (_currentTalkIndex >= _isLeft.Length)
            {
                OnTalkFinish();
                return;
            }
            ShowChildTalk(_isLeft[_currentTalkIndex], _id[_currentTalkIndex], _text[_currentTalkIndex], true);
            _currentTalkIndex++;
        }

        void ShowChildTalk(bool isLeft, int id, string text, bool isShowNow)
        {
            if (isLeft)
            {
                LeftFrame.BeginTalk(id, text, isShowNow);
            }
            else
            {
                RightFrame.BeginTalk(id, text, isShowNow);
            }
        }

        void Update()
        {
            // Clicks count only after the current frame reports that its text has finished
            // showing.
            if (Input.GetMouseButtonUp(0) && _isCanNext)
            {
                NextChildTalk();
            }
            // The timer runs whether or not the player clicks.
            _showTime += Time.deltaTime;
            if (_showTime >= AutoCloseTime)
            {
                OnTalkFinish();
            }

        }


        void OnChildTalkShowFinish()
        {
            _isCanNext = true;
        }
    }
}
