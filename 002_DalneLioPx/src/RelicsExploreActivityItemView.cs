/*
 * Shows one relic card in the relic-explore activity: name, rarity stars and an optional
 * direct-explore price. Its two buttons send the relic's Index back through callbacks supplied by
 * InitView, so the owning view decides what each click does.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class RelicsExploreActivityItemView : MonoBehaviour
	{
        [SerializeField] private Text _nameText;
        [SerializeField] private Text _costNumText;
        [SerializeField] private GameObject[] _rarityObjects;
        [SerializeField] private GameObject _directNode;
        [SerializeField] private Button _directButton;
        [SerializeField] private Button _infoButton;
        private UnityAction<int> _directBtnAction;
        private ReliqueData _reliqueData;
        private UnityAction<int> _infoBtnAction;

        private void Awake()
        {
            _directButton.onClick.AddListener(DirectButton_Click);
            _infoButton.onClick.AddListener(InfoButton_Click);
        }

        private void InfoButton_Click()
        {
            _infoBtnAction.SafeInvoke(_reliqueData.Index);
        }

        private void DirectButton_Click()
        {
            _directBtnAction.SafeInvoke(_reliqueData.Index);
        }

        /// <summary>
        /// The callbacks and data are replaced on every call, so a reused card reports the relic it
        /// was last given.
        /// </summary>
        public void InitView(ReliqueData reliqueData,UnityAction<int> directBtnAction,UnityAction<int> infoBtnAction)
        {
            _reliqueData = reliqueData;
            _directBtnAction = directBtnAction;
            _infoBtnAction = infoBtnAction;
            _nameText.text = reliqueData.Name;
            // The first Rare star objects are switched on. For example, Rare 3 with five objects
            // lights indexes 0–2.
            for (int i = 0; i < _rarityObjects.Length; i++)
            {
                _rarityObjects[i].SetActive((i < _reliqueData.Rare));
            }
            // The direct-explore node and its price appear only when DirectPrice is positive. The
            // price text is left untouched otherwise.
            bool isDirect = _reliqueData.DirectPrice > 0;
            _directNode.SetActive(isDirect);
            if (isDirect)
            {
                _costNumText.text = _reliqueData.DirectPrice.ToString();
            }
        }
	}
}
