/*
 * Steps the player through a sequence of intro panels before the name screen. Each panel's end
 * callback comes back to GroupItemEndAction. That method counts the step, logs it to analytics,
 * slides the finished panel off to the left and slides the next one in from the right. It also
 * cross-fades the info text to the dialogue line for the new index. After the last panel it hides
 * the sequence and calls PreToMainView on the create-player view.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px.Login
{

    [AddComponentMenu ("DalneLio/Px/Login/ CreatePlayerPreView ")]
    public class CreatePlayerPreView : MonoBehaviour
    {

        [SerializeField]
        private GameObject fingerSpineObj;


        public CraetePlayerPreViewsGroupItemView[] groupItemViews;

        public Text _InfoText;

       

        private int clickSwitches = 0;
        private CreatePlayerView createPlayerView;
        /// <summary>
        /// dialogueContent is indexed by clickSwitches, so it needs an entry for each index below
        /// groupItemViews.Length.
        /// </summary>
        private string[] dialogueContent = TxtConst.Instance.CreatePlayerDialogueContent;
        

        void Awake()
        {
         
        }


        public void InitView(CreatePlayerView createPlayer)
        {
           
        }



        void GroupItemEndAction()
        {
            clickSwitches++;
            AnalyticsAbout(clickSwitches);

            // With three panels, the third end callback raises clickSwitches to 3, which is at
            // least 3, so the sequence finishes instead of advancing.
            if (clickSwitches >= groupItemViews.Length)
            {
                fingerSpineObj.SetActive(false);
                _InfoText.gameObject.SetActive(false);
                groupItemViews[groupItemViews.Length - 1].gameObject.SetActive(false);
                gameObject.SetActive(false);
                createPlayerView.PreToMainView();
            }
            else
            {




                // clickSwitches has already been incremented, so index clickSwitches-1 is the
                // panel that just ended.
                Transform oldTrans = groupItemViews[clickSwitches-1].transform;

                oldTrans.DOLocalMoveX(oldTrans.localPosition.x-1920.0f, 0.3f).OnComplete(()=>
                {

                    oldTrans.gameObject.SetActive(false);
                }).SetEase(Ease.Linear);

                _InfoText.DOFade(0.0f,0.5f).OnComplete(() =>
                {

                    // The text is swapped while it is fully transparent, and then it fades back in
                    // over 1.5 seconds.
                    _InfoText.text = dialogueContent[clickSwitches];

                    _InfoText.DOFade(1.0f, 1.5f);
                });


                Transform tempTemp = groupItemViews[clickSwitches].transform;
                tempTemp.gameObject.SetActive(true);

                // From makes the panel slide from 1920 units to the right into its laid-out
                // position.
                tempTemp.DOLocalMoveX(tempTemp.localPosition.x+1920.0f,0.3f).From().SetEase(Ease.Linear);
                // Passing this method as the end action chains the next panel back here.
                groupItemViews[clickSwitches].InitView(dialogueContent[clickSwitches],GroupItemEndAction);
            }

        }

        private void AnalyticsAbout(int switches)
        {
            // Only steps 1 to 4 are reported; later steps send no analytics.
            switch (switches)
            {
                case 1:
                    GameAnalytics.Instance().LoginStep(LoginStepEnum.FreshMen1);
                    break;
                case 2:
                    GameAnalytics.Instance().LoginStep(LoginStepEnum.FreshMen2);
                    break;
                case 3:
                    GameAnalytics.Instance().LoginStep(LoginStepEnum.FreshMen3);
                    break;
                case 4:
                    GameAnalytics.Instance().LoginStep(LoginStepEnum.FreshMen4);
                    break;
            }
        }

    }
}
