/*
 * Exchange dialog for guild match rewards. Create loads and parents the prefab and calls InitView.
 * InitView shows the player's currency amount, builds one item view per GuildMatchRewardTemplate
 * and sets the currency icon from the first template's price. Item views receive this dialog and
 * can call UpdataView, which refreshes the amount and re-inits every row.
 */
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchExchangeDialog : MonoBehaviour
    {
        /// <summary>
        /// 持有道具数量
        /// </summary>
        public Text PropsRemainNumText;
        
        /// <summary>
        /// 道具图片
        /// </summary>
        public Image PropsIcon;
        
        public Button CloseButton;
        public Transform contentParent;
        public GameObject itemObj;
        private List<GuildMatchRewardTemplate> _templateList;
        
        /// <summary>
        /// Starts with the prefab's own item view, added in Awake, so its order matches
        /// _templateList index for index.
        /// </summary>
        private List<GuildMatchExchangeDialogItemView> itemViews = new List<GuildMatchExchangeDialogItemView>();

        private void Awake()
        {
            CloseButton.onClick.AddListener(CloseButtonClick);
            itemViews.Add(itemObj.GetComponent<GuildMatchExchangeDialogItemView>());
        }

        public static void Create(Transform parent)
        {
            GameObject prefeb = Resources.Load<GameObject>("Guild/GuildMatchExchangeDialog");
            GameObject instance = Instantiate(prefeb);
            instance.transform.SetParent(parent, false);
            instance.GetComponent<GuildMatchExchangeDialog>().InitView();
        }
        
        private void InitView()
        {

            _templateList = TemplateCenter.Instance.GuildMatchRewardTemplateList;
            // The amount comes from BagModel.GetItem(13, ItemType.Misc), and UpdataView reads the
            // same item.
            PropsRemainNumText.text = BagModel.Instance.GetItem(13, ItemType.Misc).Amount.ToString();
            // At least one template is needed: the first reuses itemObj and the others are clones
            // of it.
            itemViews[0].Init(_templateList[0], this);
            for (int i = 1; i < _templateList.Count; i++)
            {
                GameObject go = Instantiate(itemObj);
                go.transform.SetParent(contentParent, false);
                GuildMatchExchangeDialogItemView itemView = go.GetComponent<GuildMatchExchangeDialogItemView>();
                itemView.Init(_templateList[i], this);
                itemViews.Add(itemView);
            }
            // The header icon uses only the first template's price icon.
            PropsIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + _templateList[0].Price.IconFile);
        }

        public void UpdataView()
        {
            PropsRemainNumText.text = BagModel.Instance.GetItem(13, ItemType.Misc).Amount.ToString();
            for (int i = 0; i < itemViews.Count; i++)
            {
                itemViews[i].Init(_templateList[i],this);
            }
        }
        
        public void CloseButtonClick()
        {
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }
        
    }
}
