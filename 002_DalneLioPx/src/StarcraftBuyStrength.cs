/*
 * Shows a buy-strength dialog with purchases over the maximum, the diamond cost and the strength
 * gained, all re-read from StarCraftSceneModel and StarCraftModel each time Init runs.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftBuyStrength ")]
    public class StarcraftBuyStrength : MonoBehaviour
    {
        [SerializeField]
        private Text _leftBuyText;

        [SerializeField]
        private Text _diamondText;

        [SerializeField]
        private Text _strengthText;

        public void Init()
        {
            // For example, StengthBuyTimes 2 and MaxBuyStrengthTime 5 show as 2/5.
            _leftBuyText.text = SingletonBase<StarCraftSceneModel>.Instance.StengthBuyTimes + "/" + SingletonBase<StarCraftSceneModel>.Instance.MaxBuyStrengthTime;
            _diamondText.text = SingletonBase<StarCraftSceneModel>.Instance.BuyStrengthCost + string.Empty;
            _strengthText.text = SingletonBase<StarCraftModel>.Instance.Config.StrengthOfBuy + string.Empty;
            base.gameObject.SetActive(true);
        }

        public void OnClickBuyBtn()
        {
            SingletonBase<StarCraftSceneModel>.Instance.BuyStrength(res =>
            {
                if (res.IsSuccess)
                {
                    GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.ChargeProductSuccessStr);
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
                // Runs on both success and failure, so the labels and the strength display on
                // SurfaceUI refresh after every response; Init also reactivates the dialog.
                Init();
                Singleton<StarcraftView>.Instance.SurfaceUI.SetStrength();
            });
        }

        public void OnClickCloseBtn()
        {
            base.gameObject.SetActive(false);
        }
    }
}
