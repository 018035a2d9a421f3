/*
 * Popup showing what one explore returned. Craete loads the prefab from Resources, parents it and
 * calls InitView. The close button runs the optional callback and destroys the popup.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class RelicsExploreResultDialog : MonoBehaviour
	{
        [SerializeField] private Text _nameText;
        [SerializeField] private Transform _canGetParent;
        [SerializeField] private GameObject _canGetPrefab;
        [SerializeField] private Button _closeBtn;
        private UnityAction _closeAction;

        void Awake()
        {
            _closeBtn.onClick.AddListener(CloseButton_Click);
        }

        public static void Craete(Transform parent, ReliqueData data,List<ItemModel> rewardModels, List<ItemModel> eventModels, UnityAction closeAction = null)
        {
            var go = Resources.Load<GameObject>("Activity/ActivityRelicsExplore/RelicsExploreResultDialog");
            var window = Instantiate(go);
            window.transform.SetParent(parent, false);
            window.GetComponent<RelicsExploreResultDialog>().InitView(data, rewardModels,eventModels,  closeAction);
        }

        /// <summary>
        /// The first reward fills the template itself and later rewards become clones under
        /// _canGetParent.
        /// </summary>
        public void InitView(ReliqueData data, List<ItemModel> rewardModels, List<ItemModel> eventModels, UnityAction closeAction)
        {
            _closeAction = closeAction;
            _nameText.text = data.Name;
            for (var i = 0; i < rewardModels.Count; i++)
            {
                if (i == 0)
                {
                    _canGetPrefab.GetComponent<ItemIcon>().Init(rewardModels[i]);
                    continue;
                }
                var itemIcon = _canGetParent.AddChild(_canGetPrefab).GetComponent<ItemIcon>();
                itemIcon.Init(rewardModels[i]);
            }

            // The event is appended as one more clone in the same reward row, using only the first
            // event model, so eventModels must have at least one entry.
            var eventIcon = _canGetParent.AddChild(_canGetPrefab).GetComponent<ItemIcon>();
            eventIcon.Init(eventModels[0],false);
        }

        private void CloseButton_Click()
        {
            _closeAction.SafeInvoke();
            Destroy(gameObject);
        }
	}
}
