/*
 * Shows the guild match result screen. InitView reads the BattleResultGuildMatch, puts the
 * offensive side on the left and the defensive side on the right, loads both head sprites from the
 * already loaded character bundle, grays the loser's icon and toggles the win and lose badges.
 * DisplayAnimation fades the background and then reveals the foreground, and only then clears
 * isLock so the close button can act. Closing fades out and destroys this object while the main
 * scene loads and reopens the guild match view.
 */
using DG.Tweening;
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GuildVideonSummaryView : MonoBehaviour, ISummaryViewInit
    {
        [SerializeField]
        private Button uiButton;
        [SerializeField]
        private Canvas uiRoot;
        [SerializeField]
        private Image backGround;
        [SerializeField]
        private Image leftPlayerIcon;
        [SerializeField]
        private Image rightPlayerIcon;
        [SerializeField]
        private GameObject foreGround;
        [SerializeField]
        private GameObject leftWinObj;
        [SerializeField]
        private GameObject leftLoseObj;
        [SerializeField]
        private GameObject rightWinObj;
        [SerializeField]
        private GameObject rightLoseObj;
        [SerializeField]
        private Text leftNameText;
        [SerializeField]
        private Text rightNameText;

        /// <summary>
        /// Blocks OnCloseWindow while the intro fade runs and after the first accepted close tap.
        /// </summary>
        private bool isLock = false;

        private void Start()
        {
            uiButton.onClick.AddListener(OnCloseWindow);
            uiRoot.worldCamera = Camera.main;
            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }

        public void InitView()
        {
            isLock = true;
            foreGround.SetActive(false);
            BattleResultGuildMatch result = BattleModel.Instance.BattleData.ResultData as BattleResultGuildMatch;
            // Sprites arrive through callbacks, so the icons may be assigned after InitView
            // returns.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
            Const.AssetNameHead + result.OffensiveBage,
            (Sprite s) =>
            {
                leftPlayerIcon.sprite = s;
            });
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
            Const.AssetNameHead + result.DefenseBage,
            (Sprite s) =>
            {
                rightPlayerIcon.sprite = s;
            });
            // Exactly one side is grayed: the defender when the offensive side wins, otherwise the
            // attacker.
            if (result.OffensiveWin)
            {
                rightPlayerIcon.material = Const.GetUIGrayMaterial();
            }
            else
            {
                leftPlayerIcon.material = Const.GetUIGrayMaterial();
            }
            // Badges follow the same rule, e.g. OffensiveWin true shows left win and right lose.
            leftWinObj.SetActive(result.OffensiveWin);
            leftLoseObj.SetActive(!result.OffensiveWin);
            rightWinObj.SetActive(!result.OffensiveWin);
            rightLoseObj.SetActive(result.OffensiveWin);
            leftNameText.text = BattleModel.Instance.BattleData.PreData.OffensiveName;
            rightNameText.text = BattleModel.Instance.BattleData.PreData.DefenseName;
            DisplayAnimation();
        }

        private void DisplayAnimation()
        {
            // Resets alpha to 1 first so the fade always runs from opaque down to 0.28 over 0.1 s.
            backGround.color = Color.white;
            backGround.DOFade(0.28f, 0.1f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                isLock = false;
            });
        }

        private void DisappearAnimation()
        {
            foreGround.SetActive(false);
            backGround.color = Color.white;
            backGround.DOFade(0f, 0.1f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                // Kills tweens tied to this game object before destroying it.
                DOTween.Kill(gameObject);
                Destroy(gameObject);
            });
        }

        private void OnCloseWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (!isLock)
            {
                // Set before the scene change so further taps during loading do nothing; the load
                // callback clears it again.
                isLock = true;
                DisappearAnimation();
                GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General, () =>
                {
                    isLock = false;
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GuildMatch);
                    GuildMatchRootView.Instance.EnterMatch();
                });
            }
        }
    }
}
