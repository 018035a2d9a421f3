/*
 * Shows one suit entry in the replace panel: its icon, its name, and the two-piece and four-piece
 * bonus lines. A click is reported back with the suit's item model. InitView must run before any
 * click, because the click handler passes on the model and callback that InitView stores.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipReplacePanelSleevedItemView : MonoBehaviour
    {
        public Button MyButton;
        public Text NameText;
        public Text Sleeved2Text;
        public Text Sleeved4Text;
        public ItemIcon SleevedItemIcon;


        private UnityEngine.Events.UnityAction<Item.ItemModel> _clickUnityAction;
        private FakeItemModel _itemModel;

        string SleevedXXXStr;
        void Awake()
        {
            // The format string is read once in Awake, so it is ready before InitView formats it
            // with the piece counts 2 and 4.
            SleevedXXXStr = TxtConst.Instance.SkilEquipSleevedXXXStr;
        }

	    // Use this for initialization
	    void Start ()
	    {
	        // Long press on the icon is switched off, so only the button's click reacts on this
	        // entry.
	        SleevedItemIcon.GetComponent<LongPress>().enabled = false;
          
            MyButton.onClick.AddListener(() =>
	        {
	            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

	            _clickUnityAction.SafeInvoke(_itemModel);
	        });
	    }


	    public void InitView(FakeItemModel itemModel, HeroModel heroModel, UnityEngine.Events.UnityAction<Item.ItemModel> clickUnityAction)
	    {
	        _clickUnityAction = clickUnityAction;
            _itemModel = itemModel;
            SleevedItemIcon.Init(_itemModel);
            NameText.text = _itemModel.Name;

            var slotsManager = heroModel.HeroData.SkillEquipSlotsManager;
            var suitStatus = slotsManager.CheckSuitStatus(itemModel.Id);

            // A four-piece status also counts as a met two-piece bonus. With Eff4 both lines turn
            // green, with Eff2 only the two-piece line does, and with any other status neither
            // does.
            bool activeEff4 = suitStatus == SuitEfftActiveStatus.Eff4;
            bool activeEff2 = suitStatus == SuitEfftActiveStatus.Eff2;

            SetTextCom(activeEff2 || activeEff4, String.Format(SleevedXXXStr, 2), Sleeved2Text);
            SetTextCom(activeEff4, String.Format(SleevedXXXStr, 4), Sleeved4Text);

	    }


        void SetTextCom(bool isActive, string str, Text text)
	    {
	        // Rich text is switched on only for the green-marked string, so unmarked text shows
	        // exactly as written.
	        if (isActive)
	        {
                text.supportRichText = true;
                text.text = str.SetGreenColor(); 
	        }
	        else
	        {
                text.supportRichText = false;
                text.text = str;
	        }
	    }
    }
}
