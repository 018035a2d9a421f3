/*
 * Sets up the app when it starts and handles its app-wide actions. Awake turns debug logging on
 * only in debug builds, keeps the screen awake, fixes the time scale and frame rate, and starts
 * localization and crash reporting. It then restores the saved sound setting and changes to the
 * login scene. While the home view is active, pressing Escape opens a quit confirmation dialog,
 * and a flag stops a second dialog from opening. Logout asks the account model to log out; on
 * success it clears the handler, disposes the controllers and returns to the login scene, and on
 * failure it shows a warning.
 */
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MainView ")]
    public class MainView : Singleton<MainView>
    {
        public Camera UpperNodeCamera;
        private const float NotOnFocusReconnectTime = 600f;
        private float _notOnFocusStartTime;

        private GameObject confirmWindowObj;
        public bool IsCameraGlowed = false;

        private bool isShowExitWindow = false;

        public void Awake()
        {
            Debug.EnableDebugMode = UnityEngine.Debug.isDebugBuild;
            UnityEngine.Debug.logger.logEnabled = UnityEngine.Debug.isDebugBuild;

            // NeverSleep stops the device from dimming or locking the screen while the game is
            // idle.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            Time.timeScale = 1;
            Application.targetFrameRate = 30;
            
            I2.Loc.LocalizationManager.Init("Chinese (Traditional)");

            // Reads the stored sound preference from PlayerModel, so that model must be usable
            // during Awake.
            InitAudioState();

            UnityEngine.CrashLog.CrashReporting.Init("YOUR_CRASH_REPORTING_PROJECT_ID");

            // The scene change comes after localization and audio are set up, so the login scene
            // starts with both ready.
            GameSceneController.Instance.ChangeScene(GameScene.Login, PoolController.Pools.Empty);
        }

        /// <summary>
        /// The comparison is an exact string match, so it is true only for these two language
        /// names.
        /// </summary>
        public static bool IsShowRandomNameButton()
        {
            return I2.Loc.LocalizationManager.CurrentLanguage == "Chinese (Simplified)"
                   || I2.Loc.LocalizationManager.CurrentLanguage == "Chinese (Traditional)";
        }

        /// <summary>
        /// The volume is either full or silent, with nothing in between. The choice is saved in
        /// PlayerModel, and InitAudioState reads it back on the next launch.
        /// </summary>
        public void SetAudioState(bool isPlay)
        {
            AudioListener.volume = isPlay ? 1f : 0f;
            PlayerModel.Instance.SetUserSoundState(isPlay);
        }

        private void InitAudioState()
        {
            AudioListener.volume = PlayerModel.Instance.GetUserSoundState() ? 1f : 0f;
        }

        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // The exit prompt is offered only while the home view is showing; Escape does
                // nothing on other screens.
                if (DalneLio.Px.Home.HomeView.Instance.gameObject.activeSelf)
                {
                    ShowExitWindow();
                }
            }
        }

        public void ShowExitWindow()
        {
            // Repeated Escape presses while the dialog is open return here. Both the confirm and
            // cancel handlers clear the flag.
            if (this.isShowExitWindow)
            {
                return;
            }
            this.isShowExitWindow = true;
            GlobalDialogPannel.Instance.Show2Button(TxtConst.Instance.QuitGameTips, TxtConst.Instance.Confirm,
                                           TxtConst.Instance.Cancel, delegate
                                                          {
                                                              Application.Quit();
                                                              this.isShowExitWindow = false;
                                                          },
                                           delegate { this.isShowExitWindow = false; });
        }

        /// <summary>
        /// The callback gets the response after either branch has run, whether the logout succeeded
        /// or failed.
        /// </summary>
        public void Logout(UnityAction<ResponseInfo> callback = null)
        {
            AccountModel.Instance.Logout(delegate(ResponseInfo ri)
            {
                if (ri.IsSuccess)
                {
                    AccountModel.Instance.AccountHandler = null;
                    ApplicationController.DisposeAll();
                    GameSceneController.Instance.ChangeScene(GameScene.Login, PoolController.Pools.Empty);
                }
                else
                {
                    TipsUtility.WarningTips(ri.Msg);
                }
                callback.SafeInvoke(ri);
            });
        }
    }


}
