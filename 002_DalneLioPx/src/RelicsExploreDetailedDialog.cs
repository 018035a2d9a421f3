/*
 * Detail popup for one relic, listing its possible rewards and events and its rarity stars. Craete
 * loads the prefab from Resources, parents it and calls InitView. The close button runs the
 * optional callback and destroys the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class RelicsExploreDetailedDialog : MonoBehaviour
	{
        [SerializeField] private Text _nameText;
        [SerializeField] private Transform _canGetParent;
        [SerializeField] private Transform _haveEventParent;
        [SerializeField] private GameObject _canGetPrefab;
        [SerializeField] private GameObject _haveEventPrefab;
        [SerializeField] private Button _closeBtn;
        [SerializeField] private GameObject[] _rarityStarObjectss;
        private UnityAction _closeAction;

        void Awake()
        {
            _closeBtn.onClick.AddListener(CloseButton_Click);
        }

        public static void Craete(Transform parent, ReliqueData data, UnityAction closeAction = null)
        {
            var go = Resources.Load<GameObject>("Activity/ActivityRelicsExplore/RelicsExploreDetailedDialog");
            var window = Instantiate(go);
            window.transform.SetParent(parent,false);
            window.GetComponent<RelicsExploreDetailedDialog>().InitView(data,closeAction);
        }

        /// <summary>
        /// The first reward and the first event are written into the template objects themselves.
        /// Each further entry is a clone of its template added under the matching parent, so three
        /// rewards give the template plus two clones. Events use the Init overload with false.
        /// </summary>
        public void InitView(ReliqueData data, UnityAction closeAction)
        {
            _closeAction = closeAction;
            _nameText.text = data.Name;
            for (int i = 0; i < data.Rewards.Count; i++)
            {
                if (i == 0)
                {
                    _canGetPrefab.GetComponent<ItemIcon>().Init(data.Rewards[i]);
                    continue;
                }
                var itemIcon = _canGetParent.AddChild(_canGetPrefab).GetComponent<ItemIcon>();
                itemIcon.Init(data.Rewards[i]);
            }

            for (int i = 0; i < data.Events.Count; i++)
            {
                if (i == 0)
                {
                    _haveEventPrefab.GetComponent<ItemIcon>().Init(data.Events[i], false);
                    continue;
                }
                var itemIcon = _haveEventParent.AddChild(_haveEventPrefab).GetComponent<ItemIcon>();
                itemIcon.Init(data.Events[i],false);
            }

            // The first Rare star objects are shown, as on the relic cards.
            for (int i = 0; i < _rarityStarObjectss.Length; i++)
            {
                _rarityStarObjectss[i].SetActive((i < data.Rare));
            }
        }

        private void CloseButton_Click()
        {
            _closeAction.SafeInvoke();
            Destroy(gameObject);
        }
	}
}
