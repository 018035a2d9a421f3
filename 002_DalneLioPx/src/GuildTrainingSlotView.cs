/*
 * Shows one guild training position. Init labels it with its 1-based number, shows the lock when
 * the position is locked, shows the add node for an idle unlocked position, and shows the training
 * child for one that is training or done, passing it the data, the index and the shared scarecrow
 * animation. FadeIn and FadeOut fade the scarecrow and keep its sorting order at 1 while the fade
 * runs; FadeOut also fades the child's hero.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GuildTrainingSlotView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _training;

        [SerializeField]
        private SkeletonAnimation aniScarecrow;
        [SerializeField]
        private GameObject _add;
        [SerializeField]
        private GameObject _lock;
        [SerializeField]
        private Text _level;

        private TrainingRoomSlotTrainingView _trainingView;

        public void Init(GuildTrainPostionData locationModel, int index)
        {
            // The index is zero-based, so index 0 shows as 1.
            _level.text = (index + 1).ToString();
            _lock.SetActive(locationModel.IsLocked);
            _trainingView = _training.GetComponent<TrainingRoomSlotTrainingView>();
            if (locationModel.IsLocked)
            {
                _training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Idle && !locationModel.IsLocked)
            {
                _add.SetActive(true);
                _training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Training || locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _training.SetActive(true);

                _trainingView.Init(locationModel, index, aniScarecrow);
                _add.SetActive(false);
            }
        }

        public void FadeIn(float time)
        {
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(aniScarecrow, time, false, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        /// <summary>
        /// _trainingView is set in Init, so FadeOut depends on Init having run first.
        /// </summary>
        public void FadeOut(float time)
        {
            aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(aniScarecrow, time, true, () =>
            {
                aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
            _trainingView.FadeOut(time);
        }
    }
}
