/*
 * Picks which face a training slot shows from its position status and forwards fades and summaries
 * to the training face. Init must run before SummryTrain or FadeOut, since it is the method that
 * fetches _trainingView.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class TrainingRoomSlotView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _training;
        [SerializeField]
        private GameObject _add;
        [SerializeField]
        private GameObject _lock;
        [SerializeField]
        private Text _unlockInfo;
        [SerializeField]
        private SkeletonAnimation aniScarecrow;
        private TrainingRoomSlotTrainingView _trainingView;

        public void Init(GuildTrainPostionData locationModel, int index)
        {
            this._unlockInfo.text = locationModel.UnlockInfo;
            Debug.LogError(index + " " + locationModel.UnlockInfo + " " + locationModel.PostionStatus);
            // The lock overlay is set apart from the branches below, which choose between the add
            // and training faces.
            this._lock.SetActive(locationModel.PostionStatus == TrainPostionStatus.Locked);
            this._trainingView = this._training.GetComponent<TrainingRoomSlotTrainingView>();
            // The three ifs are separate; a status that matches none of them leaves _add and
            // _training as they were last set.
            if (locationModel.PostionStatus == default(TrainPostionStatus))
            {
                this._add.SetActive(false);
                this._training.SetActive(false);
            }
            if ((locationModel.PostionStatus == TrainPostionStatus.Idle) || (locationModel.PostionStatus == TrainPostionStatus.CanUnlock))
            {
                this._add.SetActive(true);
                // Idle passes true so the add view offers a hero pick; CanUnlock passes false so
                // it shows the purchase state.
                this._add.GetComponent<TrainingRoomSlotAddView>().Init(locationModel.PostionStatus != TrainPostionStatus.CanUnlock, index);
                this._training.SetActive(false);
            }
            if (locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                this._training.SetActive(true);
                // The slot's scarecrow is handed over so the hero's hit events can animate it.
                this._trainingView.Init(locationModel, index, this.aniScarecrow);
                this._add.SetActive(false);
            }
        }

        public void SummryTrain(ExpLevelIncrement increment)
        {
            this._trainingView.Summry(increment);
        }

        public void FadeIn(float time)
        {
            this.aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(this.aniScarecrow, time, false, delegate {
                this.aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        /// <summary>
        /// Fades the scarecrow and then the hero; the training view skips its own part when its
        /// skeleton has not loaded.
        /// </summary>
        public void FadeOut(float time)
        {
            this.aniScarecrow.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(this.aniScarecrow, time, true, delegate {
                this.aniScarecrow.GetComponent<Renderer>().sortingOrder = 0;
            });
            this._trainingView.FadeOut(time);
        }
    }
}
