/*
 * Loading screen: CoShowTransition fades the canvas group in, and callers feed progress through
 * UpdateInitPoolProgress. Update eases the progress bar toward that target while it turns the
 * trundles and cycles a running sprite. When the bar reaches 0.99 the pending post-process runs
 * once. CoHideTransition fades out and then raises GlobalMessage.TransitionHide. Init picks the
 * tile sprites and loads the run frames, and must run before Update reads them.
 */
namespace DalneLio.Px
{
    using DG.Tweening;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.UI;

    [AddComponentMenu("DalneLio/Px/ TransitionView ")]
    public class TransitionView : MonoBehaviour
    {
        [SerializeField]
        private Scrollbar _loadingPoolProgress;
        public Image LoadingBGRawImage;
        [SerializeField]
        private int indexMin = 0;
        [SerializeField]
        private int indexMax = 2;
        public LoadingTrundle[] Trundles;
        public CanvasGroup canvasGroup;
        public float ShowTime;
        public float HideTime;
        public float Timer;
        public float TimeSpeed = 1f;
        private float _progress;
        private Action _postProcess;
        /// <summary>
        /// Number of run frames, loaded as run_0 to run_5 and cycled one per Update.
        /// </summary>
        private const int m_ListSprites = 6;
        public GameObject LoadingTilesRoot;
        public Image[] LoadingTiles;
        private bool _isToBattle;
        private bool[] _tileInside;
        private static int[] _tileTypes = new int[] { 
            0, 1, 2, 3, 4, 5, 6, 7
         };
        private List<Sprite> m_ListSprite;
        private int m_SpriteNum;
        public Image m_RunSprite;

        private void Awake()
        {
            base.GetComponent<Canvas>().worldCamera = Singleton<MainView>.Instance.UpperNodeCamera;
        }

        public System.Collections.IEnumerator CoHideTransition()
        {
            this.canvasGroup.DOFade(0f, this.HideTime);
            yield return new WaitForSeconds(this.HideTime);
            SingletonBase<GlobalMessage>.Instance.TransitionHide.Invoke();
        }

        public System.Collections.IEnumerator CoShowTransition()
        {
            Reset();
            canvasGroup.alpha = 0f;
            canvasGroup.DOFade(1f, ShowTime);
            yield return new WaitForSeconds(ShowTime);
        }

        public void Init(bool isToBattle)
        {
            this._isToBattle = isToBattle;
            this._tileInside = new bool[4];
            this.LoadingTilesRoot.SetActive(false);
            // LoadingTiles must have no more entries than the 4 picked types, or numArray[i] runs
            // out of range.
            int[] numArray = Utils.RandomPick(_tileTypes, 4);
            for (int i = 0; i < this.LoadingTiles.Length; i++)
            {
                this.LoadingTiles[i].sprite = Resources.Load<Sprite>("Transition/loading_tile_" + numArray[i]);
            }

            m_ListSprite = new List<Sprite>();
            for (int i = 0; i < m_ListSprites; i++)
            {
                m_ListSprite.Add(Resources.Load<Sprite>("Transition/run_" + i));
            }
        }

        public void OnEnable()
        {
            // Random.Range with ints excludes the maximum, so the defaults 0 and 2 pick
            // loading_bg_0 or loading_bg_1.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "loading_bg_" + UnityEngine.Random.Range(this.indexMin, this.indexMax), delegate (Sprite s)
            {
                this.LoadingBGRawImage.sprite = s;
            });

        }

        private void Reset()
        {
            this._progress = 0f;
            this._loadingPoolProgress.gameObject.SetActive(false);
        }

        public void Update()
        {
            this.Timer += Time.deltaTime * this.TimeSpeed;
            // Timer is the lerp factor, clamped to 1, and restarts at 0 with each progress update.
            // With TimeSpeed 1 the bar reaches the target within one second, closing a growing
            // share of the remaining gap each frame.
            float size = Mathf.Lerp(this._loadingPoolProgress.size, this._progress, this.Timer);
            this._loadingPoolProgress.size = size;
            foreach (LoadingTrundle trundle in this.Trundles)
            {
                trundle.Trundle(size);
            }
            // Runs the callback once and clears it; a progress target below 0.99 never triggers
            // it.
            if ((size >= 0.99f) && (this._postProcess != null))
            {
                this._postProcess();
                this._postProcess = null;
            }

            // Wraps after the sixth frame, so the run animation advances one sprite per rendered
            // frame whatever the frame time.
            if (m_SpriteNum >= m_ListSprites)
            {
                m_SpriteNum = 0;
            }
            m_RunSprite.sprite = m_ListSprite[m_SpriteNum];
            m_SpriteNum++;
        }

        public void UpdateInitPoolProgress(float progress, Action postProcess)
        {
            // Reset hides the bar, so the first progress update after CoShowTransition shows it
            // again.
            if (!UnityGoExtensions.IsActive(this._loadingPoolProgress.gameObject))
            {
                this._loadingPoolProgress.gameObject.SetActive(true);
            }
            this._progress = progress;
            // Replaces any pending callback, so only the latest one can ever run.
            this._postProcess = postProcess;
            this.Timer = 0f;
        }
    }
}
