/*
 * Drives the create-character screen. Start plays the opening movie and wires up the create
 * button, the random-name button and the name field. When the intro sequence finishes, it calls
 * PreToMainView, which fades in the ending panel and shows two lines of text. OnClickCreate sends
 * the typed name, and on success it switches to the main scene. isLock stops a second create
 * request while one is pending.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;
using DG.Tweening;

namespace DalneLio.Px.Login
{

    [AddComponentMenu ("DalneLio/Px/Login/ CreatePlayerView ")]
    public class CreatePlayerView : MonoBehaviour
    {
        [SerializeField]
        private CreatePlayerPreView createPlayerPreView;

        [SerializeField]
        private GameObject _endObj;


        [SerializeField]
        private InputField playerNameInputField;


        public Text _endText;
        public CanvasGroup _EndTextCanvasGroup;

        [SerializeField]
        private Button createPlayerButton;
        [SerializeField]
        private Button randomNameButton;

        private bool isLock = false;
        /// <summary>
        /// PreToMainView reads indices 0 and 1, so this array needs at least two entries.
        /// </summary>
        private string[] endContent = TxtConst.Instance.CreatePlayerDialogueEndContent;

        void Awake ()
        {
            // Points the canvas at the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public void Start ()
        {
            

            // Hidden mode plays the movie full screen with no playback controls shown.
            Handheld.PlayFullScreenMovie("OP.mp4", Color.black, FullScreenMovieControlMode.Hidden);

            createPlayerButton.onClick.AddListener(OnClickCreate);
            randomNameButton.onClick.AddListener(OnClickRandomName);


            playerNameInputField.onValueChanged.AddListener(OnInputValueChange);
        }

        public void PreToMainView()
        {
            
            _endObj.SetActive (true);
            // From fades the ending panel in from alpha 0 over 1.5 seconds. The first line then
            // fades in, and 2.5 seconds later it is replaced by the second line.
            _endObj.GetComponent<CanvasGroup> ().DOFade (0.0f, 1.5f).From().OnComplete (() => 
            {
                _endText.text = endContent[0];

                _EndTextCanvasGroup.DOFade(1.0f,0.3f).OnComplete(()=>
                {
                    DOVirtual.DelayedCall(2.5f,()=>
					{

                        _endText.text = endContent[1];


                    });
                });


                    
            });


        }
        void OnClickRandomName()
        {
            StartCoroutine(SingletonBase<AccountModel>.Instance.RandomName(
                (isSuccess,tips) =>
                {
                    // On success the returned string is the new name; on failure the same string
                    // is shown as a warning.
                    isLock = false;
                    if (isSuccess)
                    {
                        playerNameInputField.text = tips;
                    }
                    else
                    {
                        TipsUtility.WarningTips(tips, FindObjectOfType<GameEventCenter>().transform);
                    }
                }));
        }

        public void OnClickCreate ()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The lock and the loading panel stay up until the callback runs. The callback clears
            // both whether or not the request succeeded.
            if (!isLock) {
                isLock = true;
                GlobalLoadingDelayPannel.Instance.Show (TxtConst.Instance.HintNetMsgSending);
                SingletonBase<AccountModel>.Instance.CreateRole(playerNameInputField.text,
				(rec,notUse)=>{
                    GlobalLoadingDelayPannel.Instance.Close();
					isLock = false;
					if(rec.IsSuccess){
						GameAnalytics.Instance().LoginStep(LoginStepEnum.FreshMenName);
						GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General);
					}else{
						TipsUtility.WarningTips(rec.Msg, FindObjectOfType<GameEventCenter>().transform);
					}
				});
			}
		}

        private void OnInputValueChange(string str)
        {
            // Any non-empty input hides the ending text; clearing the field does not bring it
            // back.
            if (str.IsNOTNullOrEmpty())
            {
                _EndTextCanvasGroup.gameObject.SetActive(false);
            }
        }
		

	}
}
