/*
 * Shows the arena victory summary. InitView spawns the first arena hero's model at a marker,
 * writes the old and new ranks, shows the upgrade badge when the rank number dropped, and starts
 * the timed reveal. isLock is set on entry to InitView and cleared when DisplayAnimation starts.
 * OnCloseWindow acts only while isLock is clear: it sets it again, fades and destroys the view,
 * and asks for the main scene, whose callback reopens the arena node view. Start attaches the
 * close handler and points the canvas at the main camera.
 */
using System;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PVPWinSummaryView ")]
    public class PVPWinSummaryView : MonoBehaviour, ISummaryViewInit
    {
        #region Unity参数区

        [SerializeField] private Button uiButton;

        [SerializeField] private Canvas uiRoot;

        [SerializeField] private GameObject winSpine;

        [SerializeField] private Image backGround;

        [SerializeField] private GameObject foreGround;

        [SerializeField]
        [Header("排名内容")]
        private Transform rolePosition;

        [SerializeField] private Text oldValueText;

        [SerializeField] private Text newValueText;

        [SerializeField] private GameObject upgradeImage;

        [SerializeField] private int sortingLayer;

        [SerializeField] private Image winImage;

        [SerializeField] private RectTransform mask;

        [SerializeField] private Image loadingImage;

        #endregion Unity参数区

        /// <summary>
        /// True during InitView and from the first accepted close until the scene change callback,
        /// so a close cannot run twice.
        /// </summary>
        private bool isLock;

        // 释放时使用
        private GameObject roleObj;

        private Spine.AnimationState.StartEndDelegate dele;

        #region Unity生命周期

        // Use this for initialization

        void Start()
        {
            uiButton.onClick.AddListener(OnCloseWindow);
            uiRoot.worldCamera = Camera.main;

            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }

        #endregion Unity生命周期

        #region 初始化界面

        public void InitView()
        {
            isLock = true;
            foreGround.SetActive(false);
            // Removing the earlier model first keeps one model per view when InitView is called
            // again. Tweens that target it are killed with it.
            if (roleObj)
            {
                DOTween.Kill(roleObj);
                Destroy(roleObj);
            }

            // Expects ResultData to hold a BattleResultArena; the as cast gives null otherwise.
            var battleResult = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultArena;

            // Loads Const.CharacterPrefab + "char_" + the first team hero's Id, for example
            // "char_1001" for Id 1001.
            GameObject rolePrefab =
                Resources.Load<GameObject>(Const.CharacterPrefab + "char_" +
                                           SingletonBase<ArenaModel>.Instance.Team.Heros[0].Id);
            roleObj = Instantiate(rolePrefab);
            // Placed beside the rolePosition marker with worldPositionStays false, copying its
            // local position and scaling its local scale by the hero template's Scale.
            roleObj.transform.SetParent(rolePosition.parent, false);
            roleObj.transform.localPosition = rolePosition.localPosition;
            roleObj.transform.localScale = rolePosition.localScale *
                                           SingletonBase<ArenaModel>.Instance.Team.Heros[0].HeroTemplate.Scale;
            // The serialized sortingLayer value is written to the model renderer's sortingOrder.
            roleObj.GetComponent<Renderer>().sortingOrder = sortingLayer;

            oldValueText.text = battleResult.PlayerRank.ToString();
            newValueText.text = battleResult.PlayerNextRank.ToString();

            // A smaller number means a better rank: going from 120 to 95 shows the badge, while 95
            // to 95 or 95 to 120 hides it.
            if (battleResult.PlayerNextRank < battleResult.PlayerRank)
            {
                upgradeImage.SetActive(true);
            }
            else
            {
                upgradeImage.SetActive(false);
            }
            DisplayAnimation();
        }

        #endregion 初始化界面
        #region 功能逻辑
        void DisplayAnimation()
        {
            // Cleared before the sequence plays, so closing is possible during the reveal.
            isLock = false;
            // The mask grows to 1920 by 1135 over 0.35 s. At 0.35 s the win image appears and
            // scales to 1 over 0.3 s. At 1.8 s the loading and win images fade out over 0.3 s, and
            // the foreground then appears at its parent's origin. Every tween here targets this
            // gameObject so that DisappearAnimation can kill them all.
            DOTween.Sequence().SetTarget(gameObject).Append(DOTween.To(() => mask.sizeDelta, r => mask.sizeDelta = r, new Vector2(1920f, 1135f), 0.35f)).InsertCallback(0.35f, () =>
            {
                winImage.gameObject.SetActive(true);
                winImage.transform.DOScale(new Vector3(1, 1, 1), 0.3f).SetTarget(gameObject);
            }).InsertCallback(1.8f, () =>
            {
                loadingImage.DOFade(0, 0.3f).SetTarget(gameObject);
                winImage.DOFade(0, 0.3f).SetTarget(gameObject).OnComplete(() =>
                {
                    foreGround.gameObject.SetActive(true);
                    foreGround.transform.localPosition = Vector3.zero;
                });
            }).Play();
        }

        private void DisappearAnimation()
        {
            // The background goes to opaque white and fades out over 0.1 s. When the fade
            // completes, the view's tweens are killed and the view is destroyed.
            foreGround.SetActive(false);
            backGround.color = Color.white;
            backGround.DOFade(0, 0.1f).OnComplete(() =>
            {
                foreGround.SetActive(true);
                foreGround.transform.localPosition = Vector3.zero;
                DOTween.Kill(gameObject);
                Destroy(gameObject);
            });
        }


        private void OnCloseWindow()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Ignored while locked, so several clicks start one fade and one scene change; the
            // sound plays each time.
            if (!isLock)
            {
                isLock = true;
                DisappearAnimation();
                // The scene change is requested without waiting for the fade. Its callback clears
                // the lock and opens the arena node view.
                GameSceneController.Instance.ChangeScene(
                    GameScene.Main,
                    PoolController.Pools.General,
                    () =>
                    {
                        isLock = false;
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena);
                    });
            }
        }
        #endregion 功能逻辑
    }
}
