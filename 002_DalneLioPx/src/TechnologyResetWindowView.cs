/*
 * Confirmation window for resetting tech points. Craete instantiates it under the tech screen's
 * secondary parent and calls Init, which keeps the root view and fills the tip text with the reset
 * cost. Confirm sends HeroTechModel.TechReset; on success it shows a tip, destroys the window and
 * refreshes the root view, and on failure it shows the response message and leaves the window
 * open. Cancel and close just destroy it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TechnologyResetWindowView : MonoBehaviour
    {
        public Button _confirmBtn;
        public Button _cancelBtn;
        public Button _closeBtn;

        public Text _TipsText;

        TechnologyRootView _rootView;

        void Start()
        {
            _confirmBtn.onClick.AddListener(ConfirmBtn_OnClick);
            _cancelBtn.onClick.AddListener(CancelBtn_OnClick);
            _closeBtn.onClick.AddListener(CloseBtn_OnClick);
        }

        public static void Craete(TechnologyRootView rootView)
        {
            GameObject prefab = Resources.Load<GameObject>("Technology/TechnologyResetWindow");
            GameObject gameObj = GameObject.Instantiate(prefab) as GameObject;
            // Passing false keeps the prefab's local layout relative to the new parent instead of
            // its world position.
            gameObj.transform.SetParent(rootView._SecondaryParent, false);

            // Init runs straight after Instantiate, before this component's Start, so the text and
            // root view are set before the first frame.
            gameObj.GetComponent<TechnologyResetWindowView>().Init(rootView);
        }

        public void Init(TechnologyRootView rootView)
        {
            _rootView = rootView;
            _TipsText.text = string.Format(TxtConst.Instance.TechResetWinInfoText, SingletonBase<HeroTechModel>.Instance.ResetCost);
        }

        private void ConfirmBtn_OnClick()
        {
            SingletonBase<HeroTechModel>.Instance.TechReset((ResponseInfo responseInfo) =>
                {
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.TechResetSuccessTip);
                        // Destroy takes effect at the end of the frame, so the root view still
                        // refreshes normally afterwards.
                        CloseBtn_OnClick();
                        _rootView.UpdateView();
                    }
                    else
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                    }
                });
        }

        private void CancelBtn_OnClick()
        {
            CloseBtn_OnClick();
        }

        private void CloseBtn_OnClick()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
