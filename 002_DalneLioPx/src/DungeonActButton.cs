/*
 * Drives one level button on the dungeon screen: Init shows either the lock or the star row from
 * the level data, loads the boss portrait and wires the click. Clicking an unlocked level reports
 * its id through the given callback and plays the selection marker's out animation. When that
 * finishes, MoveSelected moves the marker onto this button and plays it back in. The marker is
 * passed in, so buttons given the same marker share it.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using UnityEngine.Events;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ DungeonActButton ")]
//实例化管理界面关卡按钮类
public class DungeonActButton : MonoBehaviour
{
    /// <summary>
    /// Child object names looked up with transform.Find in Init, so the button prefab needs
    /// children with these names.
    /// </summary>
    private const string ObjHeadName = "Head";
    private const string ObjStarName = "Star";
    private const string ObjLockName = "Lock";

    //关卡按钮列表
    public ActButtonList ButtonList;

    //保存按钮引用的数据
    protected DungeonActData ActData;

    //按钮选中状态下的闪光和缩放动画，子类中继续初始化
    protected GameObject LockObj;
    protected Transform SelectedObj;
    protected DungeonActButtonStar StarObj;
    protected Image CharacterHeadImage;
    protected bool IsSelected=false;

    private UnityEngine.Events.UnityAction<int> _onSelected;//保存按键本身引用的委托函数 

    //初始化按钮显示
	public  void Init(DungeonActData actData, DungeonBattleTemplate actTemplate,Transform selectedObj,UnityAction<int> onClick)
    {
        ActData = actData;
        _onSelected = onClick;
        SelectedObj = selectedObj;

        if (ActData.Unlock)
        {
            base.transform.Find(ObjLockName).gameObject.SetActive(false);
            StarObj = base.transform.Find(ObjStarName).GetComponent<DungeonActButtonStar>();
            StarObj.gameObject.SetActive(true);
            StarObj.InitActStar(ActData.Star);
        }
        else
        {
            base.transform.Find(ObjLockName).gameObject.SetActive(true);
            base.transform.Find(ObjStarName).gameObject.SetActive(false);
        }

        CharacterHeadImage = base.transform.Find(ObjHeadName).GetComponent<Image>();

        Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(
            Singleton<AssetBundleLoader>.Instance.BundleDic[DalneLio.Px.Const.CharacterBundleName],
            SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(actTemplate.BossId).Portrait,
            (Sprite sprite) =>
            {
                CharacterHeadImage.sprite = sprite;
            });

        base.GetComponent<Button>().onClick.AddListener(OnClick);
	}


    //按钮响应函数
    public void OnClick()
    {
        // Locked levels only log a message.
        if (ActData.Unlock)
        {
            _onSelected(ActData.Id);

            EasyAnimationBase selectedAnimation = SelectedObj.GetComponent<EasyAnimationBase>();
            // MoveSelected removes this listener when it runs, so the marker moves only after a
            // click's out animation.
            selectedAnimation.OnOutComplete.AddListener(MoveSelected);
            selectedAnimation.Play(false);
        }
        else
        {
            Debug.Log("DungeonAct:当前关卡还未解锁，少侠稍后再试。");
        }
    }

    //被选择后的闪光位移函数；
    private void MoveSelected()
    {
        EasyAnimationBase selectedAnimation = SelectedObj.GetComponent<EasyAnimationBase>();
        // Copies anchored positions, so the marker lines up only if it and the buttons use the
        // same parent and anchoring.
        SelectedObj.transform.GetComponent<RectTransform>().anchoredPosition = transform.GetComponent<RectTransform>().anchoredPosition;
        selectedAnimation.OnOutComplete.RemoveListener(MoveSelected);
        selectedAnimation.Play(true);
    }
}
}
