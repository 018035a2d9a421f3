/*
 * A ranking window for boss progress records, built by the static Create from a Resources prefab.
 * InitView stores the records in the public static _rankingDatas, which the row views read by
 * index, then sizes the loop scroll list. Opening another window replaces that shared list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class ActivityResourceFightProgressView : MonoBehaviour
    {
        [SerializeField]
        private Button CloseButton;
        [SerializeField]
        private LoopVerticalScrollRect _LoppScrollRect;
        private UnityAction _notifyRefreshAction;
        public static List<ResourceFightRecordData> _rankingDatas = new List<ResourceFightRecordData>();
        /// <summary>
        /// Start runs after Create has already called InitView. It binds the canvas to the main
        /// camera and hooks the close button.
        /// </summary>
        void Start()
        {

            GetComponent<Canvas>().worldCamera = Camera.main;
            CloseButton.onClick.AddListener(CloseButton_Click);
        }

        void InitView(List<ResourceFightRecordData> rankingDatas, UnityAction notifyRefreshAction)
        {
            _rankingDatas = rankingDatas;
            _notifyRefreshAction = notifyRefreshAction;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
            UpdataView();
        }
        /// <summary>
        /// A null record list is shown as zero rows. RefillCells rebuilds the visible cells from
        /// the new count.
        /// </summary>
        void UpdataView()
        {
            _LoppScrollRect.totalCount = _rankingDatas != null ? _rankingDatas.Count : 0;
            _LoppScrollRect.RefillCells();
        }

        /// <summary>
        /// The close sound plays and the refresh callback given at creation runs before the window
        /// destroys itself.
        /// </summary>
        public void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            _notifyRefreshAction.SafeInvoke();
            Destroy(gameObject);
        }

        public static void Create(Transform parent, List<ResourceFightRecordData> datas, UnityAction notifyRefreshAction)
        {
            var go = Resources.Load<GameObject>("Activity/ActivityResourceFight/ResourceFightProgressWindow");
            var window = Instantiate(go);
            // Passing false keeps the prefab's local layout under the parent instead of preserving
            // its world position.
            window.transform.SetParent(parent, false);
            window.GetComponent<ActivityResourceFightProgressView>().InitView(datas, notifyRefreshAction);
        }
    }
}
