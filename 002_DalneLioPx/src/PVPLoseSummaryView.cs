/*
 * Shows the arena defeat summary. InitView spawns the first arena hero's model at a marker, fills
 * the old and new rank texts and starts a timed reveal of the mask, result image and foreground.
 * The isLock flag links the steps: InitView sets it, DisplayAnimation clears it, and OnCloseWindow
 * acts only while it is clear. Closing fades the background, destroys this view and switches to
 * the main scene, whose callback reopens the arena node view. Start wires the button, so clicks do
 * nothing before Start has run.
 */
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PVPLoseSummaryView ")]
    public class PVPLoseSummaryView : MonoBehaviour, ISummaryViewInit
    {
        #region Unity参数区

        [SerializeField]
        private Button uiButton;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private GameObject loseSpine;

        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        private Image winImage;

        [SerializeField] private Image loadingImage;

        [SerializeField]
        private RectTransform mask;

        [SerializeField]
        [Header("排名内容")]
        private Transform rolePosition;

        [SerializeField]
        private Text oldValueText;

        [SerializeField]
        private Text newValueText;

        [SerializeField]
        private GameObject upgradeImage;

        [SerializeField]
        private int sortingLayer;

        #endregion Unity参数区

        /// <summary>
        /// Stops OnCloseWindow from running twice. It is true while InitView runs and from the
        /// first accepted close until the scene change callback.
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
            // InitView can run more than once, so the previous model is removed first and the view
            // holds one model at a time. Tweens aimed at the old model are killed together with
            // it.
            if (roleObj)
            {
                DOTween.Kill(roleObj);
                Destroy(roleObj);
            }

            // Expects ResultData to hold a BattleResultArena; the as cast yields null for any
            // other type.
            var battleResult = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultArena;

            // The prefab path is the character folder plus "char_" and the first team hero's Id.
            // For example, Id 1001 loads Const.CharacterPrefab + "char_1001".
            GameObject rolePrefab = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + SingletonBase<ArenaModel>.Instance.Team.Heros[0].Id);
            roleObj = Instantiate(rolePrefab);
            // The model is parented beside rolePosition with worldPositionStays false and then
            // takes its local position and scale, so rolePosition acts only as a placement marker.
            // The hero template's Scale multiplies the marker's scale: marker scale 1 and Scale
            // 1.2 give 1.2.
            roleObj.transform.SetParent(rolePosition.parent, false);
            roleObj.transform.localPosition = rolePosition.localPosition;
            roleObj.transform.localScale = rolePosition.localScale * SingletonBase<ArenaModel>.Instance.Team.Heros[0].HeroTemplate.Scale;
            // The serialized sortingLayer value becomes the model renderer's sortingOrder, so the
            // prefab root must carry a Renderer.
            roleObj.GetComponent<Renderer>().sortingOrder = sortingLayer;

            oldValueText.text = battleResult.PlayerRank.ToString();
            newValueText.text = battleResult.PlayerNextRank.ToString();

            // Hidden on every defeat. The win view compares the two ranks instead.
            upgradeImage.SetActive(false);

            DisplayAnimation();
        }

        #endregion 初始化界面
        #region 逻辑功能
        void DisplayAnimation()
        {
            // Unlocks when the sequence starts, not when it ends, so the close button works during
            // the reveal.
            isLock = false;
            // Timeline: from 0 to 0.35 s the mask grows to 1920 by 1135. At 0.35 s the result
            // image appears and scales to 1 over 0.3 s. At 1.8 s the loading and result images
            // fade out over 0.3 s, and the foreground is then shown at its parent's origin. The
            // sequence and the tweens started in its callbacks all target this gameObject, so
            // DOTween.Kill(gameObject) stops whatever part is still running.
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

        void DisappearAnimation()
        {
            // The background is reset to opaque white and faded to clear over 0.1 s. Only after
            // that fade are the view's tweens killed and the view destroyed.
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
            // Ignored while locked, so repeated clicks start only one fade and one scene change.
            // The sound still plays on every click.
            if (!isLock)
            {
                isLock = true;
                DisappearAnimation();
                // The scene change is requested straight after DisappearAnimation starts and does
                // not wait for its 0.1 s fade.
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
        #endregion 逻辑功能
    }
}
