/*
 * One row of the group-buy list. InitItem stores the bundle data and the owning page, fills in the
 * name, VIP requirement, unlock progress, prices and purchase counts, and shows either the locked
 * or the unlocked node. It also places a reward icon at the anchor's position and picks the
 * buy-button sprite. OnClickBuyBtn forwards the stored bundle to the page, which performs the
 * purchase checks, so InitItem must run before any click.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GroupBuyContentItem ")]
    public class GroupBuyContentItem : MonoBehaviour
    {
        public GroupBundleData GroupBundleData;
        GroupBuyActivityView _groupBuyActivityView;
        [Header("GroupBuy视图组件")]
        public GameObject LockNode;
        public GameObject UnLockNode;
        public Transform ItemIconPosTran;
        public Text NameText;
        public Text NeedVipLevelText;
        public Text LockText;
        public Text OriPriceText;
        public Text NowPriceText;
        public Image BuyButtonBg;
        public Text BuyLimitText;
        public ButtonSpriteGroup BuyButtonSpriteGroup;

        public void InitItem(GroupBundleData groupBundleData, GroupBuyActivityView view)
        {
            GroupBundleData = groupBundleData;
            _groupBuyActivityView = view;
            NameText.text = GroupBundleData.Name;
            NeedVipLevelText.text = GroupBundleData.NeedVipLevel + "";
            // Progress is paid count over required people, e.g. PayNum 3 and NeedPepoleNum 10
            // insert "3/10" into the lock tip.
            LockText.text = string.Format(TxtConst.Instance.GroupBuyContentItemLockTips,SingletonBase<ActivityGroupPurchaseModel>.Instance.PayNum+"/"+ GroupBundleData.NeedPepoleNum);
            OriPriceText.text = GroupBundleData.OrginPrice.Amount + "";
            NowPriceText.text = GroupBundleData.CurrentPrice.Amount + "";
            // Remaining purchases come first, e.g. 2 left of 5 shows "2/5".
            BuyLimitText.text = GroupBundleData.LastPurchaseTimes + "/" + GroupBundleData.MaxPurchaseTimes;
            LockNode.SetActive(!GroupBundleData.IsUnlock);
            UnLockNode.SetActive(GroupBundleData.IsUnlock);

            // The icon is parented to this row and takes the anchor's local position, then is
            // fixed at 135 by 135.
            var itemicon = ItemIcon.CreateIcon(GroupBundleData.Reward, transform);

            itemicon.transform.localPosition = ItemIconPosTran.localPosition;
            itemicon.GetComponent<RectTransform>().sizeDelta = new Vector2(135, 135);
            // The disabled sprite shows when the VIP level is below the requirement or no
            // purchases remain. Only the sprite changes, so clicks still arrive and the page
            // rechecks both conditions.
            BuyButtonBg.sprite = SingletonBase<VipModel>.Instance.Level < GroupBundleData.NeedVipLevel ? 
                BuyButtonSpriteGroup.DisabledSprite : BuyButtonSpriteGroup.EnabledSprite;
            if (GroupBundleData.LastPurchaseTimes <= 0)
                BuyButtonBg.sprite = BuyButtonSpriteGroup.DisabledSprite;
        }

        public void OnClickBuyBtn()
        {
            _groupBuyActivityView.OnClickBuyBtn(GroupBundleData);
        }

    }
}
