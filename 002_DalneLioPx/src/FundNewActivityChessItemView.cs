/*
 * Shows one crowdfunding reward as a closed or opened chest with its requirement text; only the
 * Gotten status shows the opened object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class FundNewActivityChessItemView : MonoBehaviour
    {
        public GameObject closeObj;

        public GameObject openObj;

        public Text requireText;

        private ActivityCrowdfundingData _data;

        public void InitView(ActivityCrowdfundingData data)
        {
            this._data = data;
            this.requireText.text = this._data.Info;
            // GetAble, UnableGet and NotGet all show the closed object. Any other status returns
            // and leaves both objects as they were.
            switch (this._data.GetStatus)
            {
            case GetStatus.GetAble:
                this.closeObj.SetActive(true);
                this.openObj.SetActive(false);
                break;
            case GetStatus.UnableGet:
            case GetStatus.NotGet:
                this.closeObj.SetActive(true);
                this.openObj.SetActive(false);
                break;
            case GetStatus.Gotten:
                this.closeObj.SetActive(false);
                this.openObj.SetActive(true);
                break;
            default:
                return;
            }
        }
    }
}
