/*
 * Builds and runs the guild training screen. Init clears the room container and creates one room
 * prefab for every four training positions. It gathers the slots of every room into one flat list
 * whose index matches the model's position data, then rebuilds the horizontal scroll once the
 * rooms exist. After Init, a repeating timer asks the model to settle training every ten minutes
 * and passes each returned increment to the slot with the same index. OnOpen and OnClose fade the
 * background, the front panel and every slot, and IsCloseLock blocks the close button until the
 * close fade completes.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Guild;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

namespace DalneLio.Px
{
    /// <summary>
    /// 工会训练
    /// </summary>
    public class GuildTrainingView : NodeView
    {
        /// <summary>
        /// Set when a close is requested and cleared only in the OnClose completion callback, so
        /// repeated close clicks while the view is closing do nothing.
        /// </summary>
        public bool IsCloseLock = false;

        #region UI节点
        [SerializeField]
        private RectTransform _front;
        [SerializeField]
        private GuildTrainingHorizontalScroll _scrollSnap;
        [SerializeField]
        private Image _backGround;
        [SerializeField]
        private GameObject _roomAddRoot;// 训练房间加号地方
        [SerializeField]
        private GameObject _roomPrefab;
        public Button _ruleButton;
        #endregion
        /// <summary>
        /// Flat list of the slots of every room in creation order; an index here is the same index
        /// used for TrainPostionDatas and for the keys of settlement increments.
        /// </summary>
        private List<TrainingRoomSlotView> _roomSlots;//房间。每个房间4个名额
        private List<TrainingRoomView> _rooms; 

        private static GuildTrainingView _instance;
        public static GuildTrainingView Instance
        {
            get
            {
                // There is no scene search here: the getter only logs and returns null if Awake
                // has not run yet or OnDestroy has cleared the field.
                if (_instance == null)
                    Debug.LogError("An _instance of " + typeof(GuildTrainingView) +
                                   " is needed in the scene, but there is none.");
                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        void Awake()
        {
            _instance = this;
            // Expects a Canvas on the same GameObject and points it at the main camera.
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            _ruleButton.onClick.AddListener(RuleButton_Click);
        }

        private void RuleButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The guild training help text is shown in a dialog parented to this view, with 100
            // passed as the dialog's last argument.
            GameObject panel = CommonHelpDialog.CreateHasCanvas(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildTraining),100);
        }

        public void Init()
        {
            _roomSlots = new List<TrainingRoomSlotView>();
            _rooms = new List<TrainingRoomView>();
            //清除
            for (int i = 0; i < _roomAddRoot.transform.childCount; i--,i++)
            {
                // The loop's i--,i++ leaves i at 0, so each pass destroys the current first child;
                // DestroyImmediate removes it at once, childCount shrinks, and the loop stops when
                // the container is empty.
                DestroyImmediate(_roomAddRoot.transform.GetChild(i).gameObject); 
            }
           
            //创建训练房间
            int roomNums = (SingletonBase<GuildTrainingModel>.Instance.MaxPostionNums - 1)/4 + 1;
            // The room count is the position count divided by four and rounded up: MaxPostionNums
            // 10 gives (10-1)/4+1 = 3 rooms.
            for (int i = 0; i < roomNums; i++)
            {
                var room = Utils.AddChild(_roomAddRoot, _roomPrefab).GetComponent<TrainingRoomView>();
                // New rooms are placed at x 960 with their slots hidden; the slots are shown again
                // only at the end of UpdateScrollUI.
                room.GetComponent<RectTransform>().anchoredPosition = new Vector2(960,0);
                   _roomSlots.AddRange(room.RoomSlots);
                _rooms.Add(room);
                room.SetRoomSlotsActive(false);
            }
            _scrollSnap.UpdateScrollUI();
            StartCoroutine(UpdateScrollUI());
            //初始化每个slot
            for (int i = 0; i < _roomSlots.Count; i++)
            {
                // Slot i receives position data i and its own index, which RefreshSlot and
                // OnTrainSettle later use to find it again.
                _roomSlots[i].Init(SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas[i], i);
            }
            // Settlement starts only after every slot is initialised, since OnTrainSettle writes
            // into slots by index.
            StartSettleByTime();
        }

        IEnumerator UpdateScrollUI()
        {
            // The 0.2 s waits give the newly added rooms time to lay out before the scroll is
            // rebuilt and before their slots are shown.
            yield return new WaitForSeconds(0.2f);
            //停止滑动
            _scrollSnap.enabled = false;
            RectTransform scrollRT = _scrollSnap.GetComponent<ScrollRect>().content.GetComponent<RectTransform>();
            scrollRT.offsetMin = Vector2.zero;
            scrollRT.offsetMax = Vector3.zero;

            // After the content offsets are reset, a new scroll component replaces the old one. It
            // copies the two navigation buttons and has Start called here directly. The old
            // component is then destroyed and the field repointed, so later calls reach the new
            // component.
            GuildTrainingHorizontalScroll scrollSnap = _scrollSnap.gameObject.AddComponent
                <GuildTrainingHorizontalScroll>();
            scrollSnap.NextButton = _scrollSnap.NextButton;
            scrollSnap.PrevButton = _scrollSnap.PrevButton;

            scrollSnap.Start();
            DestroyImmediate(_scrollSnap);
            _scrollSnap = scrollSnap;

            yield return new WaitForSeconds(0.2f);
            for (int i = 0; i < _rooms.Count; i++)
            {
                _rooms[i].SetRoomSlotsActive(true);
            }
        }

        private void TrainSettle()
        {
           SingletonBase<GuildTrainingModel>.Instance.GuildTrainSettle(OnTrainSettle);
        }

        private void StartSettleByTime()
        {
            // The first settlement runs 2 s after Init, then every 600 s, until OnClose cancels it
            // by the same method name.
            InvokeRepeating("TrainSettle", 2, 600);
        }

        /// <summary>
        /// 训练结算，这里只更新数据和显示，实际结算已经在进入训练时已经完成
        /// </summary>
        /// <param name="info"></param>
        /// <param name="increments"></param>
        private void OnTrainSettle(ResponseInfo info,Dictionary<int,ExpLevelIncrement> increments)
        {

            // On any status other than SUCCESS the slots are left as they were.
            if (info.Status == RequestStatus.SUCCESS)
            {
                foreach (KeyValuePair<int,ExpLevelIncrement> increment in  increments)
                {
                    // Each key is used as an index into _roomSlots, so keys must fall within the
                    // slots created by Init.
                    _roomSlots[increment.Key].SummryTrain(increment.Value);
                }
            }
        }

        public void RefreshSlot(int slot)
        {
            // Re-reads one position from the model and re-initialises only that slot.
            _roomSlots[slot].Init(SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas[slot],slot);
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback,
            INodeViewParam param = null)
        {
            float time = 0.6f;
            _backGround.color = new Color(0, 0, 0, 0);
            _backGround.DOFade(1, time);
            _front.gameObject.SetActive(true);
            _front.GetComponent<CanvasGroup>().alpha = 0;
            // The caller's callback runs when the front panel finishes fading in; the background
            // fade is not waited for.
            _front.GetComponent<CanvasGroup>().DOFade(1, time).OnComplete(() =>
            {
                callback();
            });

            for (int i = 0; i < _roomSlots.Count; i++)
            {
                _roomSlots[i].FadeIn(time);
            }

        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (!IsCloseLock)
            {
                IsCloseLock = true;
                Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            }

        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            // Stops the repeating settlement started in Init.
            CancelInvoke("TrainSettle");
            // With a duration of zero the fades end almost at once, but the lock release and the
            // callback still wait for the tween's OnComplete.
            float time = 0.0f;
            _backGround.GetComponent<Image>().DOFade(0, time);
            _front.GetComponent<CanvasGroup>().DOFade(0, time).OnComplete(() =>
            {
                IsCloseLock = false;
                callback();
            });

            for (int i = 0; i < _roomSlots.Count; i++)
            {
                _roomSlots[i].FadeOut(time);
            }

        }

        private void OnSpawned()
        {
            Debug.Log("OnSpawned");
            // Init runs first, so rooms and slots exist when the entry message is raised; the
            // coroutine started by Init has not yet swapped _scrollSnap, so OnSpawned here reaches
            // the existing component.
            Init();
            Debug.Log("============== 进入组织 训练");
            SingletonBase<GlobalMessage>.Instance.EnterGuildTraining.Invoke();

            _scrollSnap.OnSpawned();
        }
    }
}
