/*
 * Base component for the lock badge on a dungeon poster, whose children are named after LockState
 * values. UpdatePosterLock shows the child matching the current lockState and hides all the
 * others. It then writes lockData into that child's "Value" text, with a rich-text prefix chosen
 * by the state. SetLockState is an empty hook for subclasses.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonMainPosterButtonLock ")]
    public class DungeonMainPosterButtonLock : MonoBehaviour
    {
        protected LockState lockState;

        protected GameObject posterLock;

        private Text lockValueText;

        private const string OBJ_VALUE = "Value";

        private object lockData;

        private const string TAG_PREFIX_LEVEL = "<size=32>LV</size>{0}";
        private const string TAG_PREFIX_GOLD = "<size=32>×</size>{0}";
        private const string TAG_PREFIX_TICHET = "<size=32>×</size>{0}";

        private DungeonModel _dataModel;

        public LockState PosterLockState { get { return lockState; } }

        public virtual void SetLockState(DungeonModel _dataModel)
        {
        }

        private void UpdatePosterLock()
        {
            // Child names must match LockState names exactly, such as "GoldLock"; the matched
            // child also becomes posterLock.
            foreach (Transform transform in base.transform)
            {
                string text = lockState.ToString();
                if (text == transform.name)
                {
                    posterLock = transform.gameObject;
                    posterLock.SetActive(true);
                    // Find expects the matched child to have a "Value" child carrying a Text.
                    lockValueText = transform.Find(OBJ_VALUE).GetComponent<Text>();
                }
                else
                {
                    transform.gameObject.SetActive(false);
                }
            }
            // Level uses an "LV" prefix and gold and ticket use a "×" prefix, each at size 32
            // before the value; level 12 renders as LV12.
            switch (lockState)
            {
                case LockState.LevelLock:
                    lockValueText.text = string.Format(TAG_PREFIX_LEVEL, lockData);
                    break;
                case LockState.GoldLock:
                    lockValueText.text = string.Format(TAG_PREFIX_GOLD, lockData);
                    break;
                case LockState.TicketLock:
                    lockValueText.text = string.Format(TAG_PREFIX_TICHET, lockData);
                    break;
            }
        }
        public enum LockState
        {
            GoldLock,
            TicketLock,
            LevelLock
        }
    }
}
