/*
 * Builds the scrolling column of owned-hero head icons and tracks which hero is selected.
 * InitListView destroys the old children, creates one icon per hero, stacks them downward, sizes
 * the content and scrolls to the selected hero. Every icon receives the shared _clickEvent, and
 * SwitchSelect is registered on it. A click on a different hero updates currentRoleID and passes
 * that hero's model to the callback supplied by the owner. SetSelectRoleHeadItemFakeLevel and
 * DespawnAllItem act on the icons built by the last InitListView call.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
/// <summary>
/// 左侧可以切换武将的列表
/// </summary>
public class SkillEquipRootHeroHeadListView : MonoBehaviour {
    [SerializeField]
    private RectTransform content;
    [SerializeField]
    private VerticalLayoutGroup verticalLayoutGroup;

    private UnityAction<HeroModel> _ReSelectHeadIconAction;
    public float elementHeight = 200;
    private List<RoleHeadItemView> roleHeadItems = new List<RoleHeadItemView>();
    private int currentRoleID = -1;
    private MessageEvent<int> _clickEvent = new MessageEvent<int>();
    private Vector2 addStartPos = new Vector2(100,-110);
    private float spacing = 19;

    public void InitListView(HeroModel heroModel,UnityAction<HeroModel> reSelectHeadIconAction) {
        int selectIndex = 0;
        currentRoleID = heroModel.Id;
        _ReSelectHeadIconAction = reSelectHeadIconAction;
        _clickEvent.RemoveAllListeners();

        //获取已获得的角色列表
        List<HeroModel> heroModels = RoleHeadItemListView.GetHeroModelList();

        // Existing children are destroyed and the list is cleared, so repeated calls do not pile
        // up icons.
        foreach (Transform child in content) {
            Destroy(child.gameObject);
        }
        roleHeadItems.Clear();

        // The visibility checker stays off while items are created and positioned, and is turned
        // back on afterward.
        GetComponent<ScrollRectItemVisableChecker>().enabled = false;
        for (int i = 0; i < heroModels.Count; i++) {
            RoleHeadItemView item = RoleHeadItemView.CreateIcon(heroModels[i], content, _clickEvent,true,null);
            roleHeadItems.Add(item);
            if (heroModel.Id == heroModels[i].Id) {
                selectIndex = i;
            }
            item.rectTransform().sizeDelta = new Vector2(200, 200);
            item.rectTransform().anchorMin = new Vector2(0f, 1f);
            item.rectTransform().anchorMax = new Vector2(0f, 1f);
            // Icons are stacked downward from (100, -110), each 200 high plus 19 spacing. For
            // example, the icon at index 2 sits at y = -110 - 2*219 = -548.
            item.rectTransform().anchoredPosition = new Vector2(addStartPos.x, addStartPos.y - i * (item.rectTransform().sizeDelta.y + spacing));
        }
        if (roleHeadItems.Count <= 0) {
            Debug.LogError("已获得的角色数量不对！");
        }
        // Content height is (elementHeight + spacing) per icon. With the default 200 and three
        // heroes it is 657.
        content.sizeDelta = new Vector2(content.sizeDelta.x, (elementHeight + spacing) * (roleHeadItems.Count));

        _clickEvent.AddListener(SwitchSelect);
        //初始化角色头像的选中状态
        _clickEvent.Invoke(heroModel.Id);

        GetComponent<ScrollRectItemVisableChecker>().enabled = true;
        // Scrolls so the selected index is in view. For example, with 10 heroes and index 2 the
        // position is 1 - 2/5.5 ≈ 0.636, and index 0 always gives 1, the top.
        float verticalNormalizedPosition = 1 - selectIndex * 1.0f / (heroModels.Count - 4.5f);
        GetComponent<ScrollRect>().verticalNormalizedPosition = verticalNormalizedPosition;
    }

    /// <summary>
    /// 切换选中角色头像的事件
    /// </summary>
    /// <param name="RoleID"></param>
    private void SwitchSelect(int RoleID) {
        // Clicking the hero that is already selected does nothing. Any other id is looked up and
        // sent to the owner's callback.
        if (currentRoleID != RoleID) {
            currentRoleID = RoleID;
            HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(currentRoleID);
            _ReSelectHeadIconAction(model);
        }
    }

    /// <summary>
    /// 设置当前选中的那个头像的模拟等级
    /// </summary>
    /// <param name="fakeLevel"></param>
    public void SetSelectRoleHeadItemFakeLevel(int fakeLevel) {
        for (int i = 0; i < roleHeadItems.Count; i++) {
            // Only the first icon whose RoleID matches the current selection is changed.
            if (roleHeadItems[i].RoleID == currentRoleID) {
                roleHeadItems[i].SetFakeLevel(fakeLevel);
                break;
            }
        }
    }

    public void DespawnAllItem() {
        for (int i = 0; i < roleHeadItems.Count; i++) {
            // Icons are returned through RoleHeadItemView.Despawn rather than destroyed, and the
            // list is cleared so later calls do not touch them.
            RoleHeadItemView.Despawn(roleHeadItems[i].transform);
        }
        roleHeadItems.Clear();
    }
}
}
