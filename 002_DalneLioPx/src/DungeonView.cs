/*
 * A dungeon screen marked obsolete in its own comment. Instance lazily finds the scene object and
 * caches it until destroy. OnOpen animates the front and background in, then shows the ticket
 * amount and adds one DungeonInfoView per act of the first dungeon before calling back. OnClose
 * animates out, hides the close button and then calls back.
 */
using DalneLio.Px.Guild;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// obsoleted
    public class DungeonView : NodeView
    {
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private CanvasGroup _backGround;
        [SerializeField]
        private DungeonInfoView _dungeonInfoPrefab;
        [SerializeField]
        private Text _ticket;
        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private Button _helpBt;
        [SerializeField]
        private GridLayoutGroup _dungeonsRoot;

        static DungeonView _instance;
        /// <summary>
        /// The lookup runs only while the cache is empty; if none is found it logs an error and
        /// returns null.
        /// </summary>
        public static DungeonView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(DungeonView)) as DungeonView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(DungeonView) +
                            " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        public void OnDestroy()
        {
            // Clearing the cache makes the next Instance access search the scene again.
            _instance = null;
        }

        private void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            _helpBt.onClick.AddListener(HelpButton_Click);
        }

        private void Init()
        {
            // Destroy is deferred to the end of the frame, so childCount does not shrink inside
            // the loop and each child is visited.
            for (var i = 0; i < _dungeonsRoot.transform.childCount; i++)
            {
                Destroy(_dungeonsRoot.transform.GetChild(i).gameObject);
            }
        }

        private void HelpButton_Click()
        {
            CommonHelpDialog.CreateHasCanvas(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Dungeon), 100);
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () =>
            {
                _ticket.text = SingletonBase<BagModel>.Instance.GetItem(3, ItemType.Misc).Amount.ToString();
                // Iterating backwards adds the last act first, so the grid lists acts in reverse
                // order.
                for (var i = SingletonBase<DungeonManagerModel>.Instance.Models[0].Acts.Length - 1; i >= 0; i--)
                {
                    var obj = Utils.AddChild(_dungeonsRoot.gameObject, _dungeonInfoPrefab.gameObject);
                    var evt = obj.GetComponent<DungeonInfoView>();
                    evt.Init(SingletonBase<DungeonManagerModel>.Instance.Models[0].Acts[i]);
                    _dungeonsRoot.CalculateLayoutInputVertical();
                }
                BtClose.gameObject.SetActive(true);
                // The callback runs only after all cards are built and the close button is shown.
                callback();
            });
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(_front.gameObject, _backGround, () =>
                {
                    BtClose.gameObject.SetActive(false);
                    callback();
                });
        }

        public override void OnResume(UnityAction callback)
        {
            callback();
        }

        void OnSpawned()
        {
            Debug.Log("OnSpawned");
            // Init removes the cards left from a previous use.
            Init();
        }
    }
}
