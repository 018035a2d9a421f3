/*
 * Hosts the newbie task list. It points its canvas at the main camera, publishes itself through
 * the static Instance, and drives a LoopVerticalScrollRect whose cell count is the number of tasks
 * in the NewbieTaskModel singleton. InitView hides the home world root and fills the list; closing
 * restores the world root and destroys the window.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using DalneLio.Px.Home;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    public class NewTaskView : MonoBehaviour
    {
        public LoopVerticalScrollRect _loopScrollRect;

        public Button _closeButton;

        /// <summary>
        /// Set by InitView and read by UpdateView, so InitView must run before any refresh.
        /// </summary>
        public static NewbieTaskModel _model;

        public static bool isLock = false;

        public static NewTaskView Instance;

        void Awake()
        {
            var canvas1 = GetComponent<Canvas>();
            canvas1.worldCamera = Camera.main;
            // The most recently awakened window becomes Instance.
            Instance = this;
        }

        void Start()
        {
            _closeButton.onClick.AddListener(OnClickClose);
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
        }
        
        public void InitView()
        {
            _model = SingletonBase<NewbieTaskModel>.Instance;
            HomeView.Instance.EnableWorldRoot(false);
            UpdateView();
        }

        public void UpdateView()
        {
            // Setting the total count and refilling rebuilds the visible cells from the current
            // task list.
            _loopScrollRect.totalCount = _model.NewbieTasks.Count;
            _loopScrollRect.RefillCells();
        }

        void OnClickClose()
        {
            HomeView.Instance.EnableWorldRoot(true);
            Destroy(gameObject);
        }
    }
}
