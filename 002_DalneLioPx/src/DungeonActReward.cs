/*
 * Shows one level's reward panel: its name, a status tag chosen from three localized texts and
 * colours, the reward item and a row of star achievements. Start loads the three tag texts into
 * static fields shared by every instance. SetDisplayRewardView reads those fields, so Start must
 * have run on some instance first.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
/// <summary>
/// 奖励信息面板控制器，挂载此脚本的奖励信息面板进行缓存池管理，实例化后可取得数据
/// </summary>
[AddComponentMenu("DalneLio/Px/ DungeonActReward ")]
public class DungeonActReward : MonoBehaviour
{

    //关卡奖励面板常量

    private static string ScrapAwardFirst;
    private static string ScrapAwardOpen;
    private static string ScrapAwardShut;

    //实例控件及色彩列表
    public Text ActNameText, TagText;
    public Image RewardImage, RewardHighligImage;
    public Button RewardButton;
    public Text ActItemName, ActItemNum;
    /// <summary>
    /// Indexed by status: 0 not passed, 1 passed with the reward unclaimed, 2 reward already
    /// claimed; needs at least three entries.
    /// </summary>
    public Color[] TagTextColors;

    //星星列表控件及明暗Sprite引用
    public Image[] StarImages;
    public Text[] StarTexts;
    public Sprite StarGrey;
    public Sprite StarHighlight;

    public void Start()
    {
        ScrapAwardFirst = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardFirst");
        ScrapAwardOpen = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardOpen");
        ScrapAwardShut = I2.Loc.ScriptLocalization.Get("View-Dungeon/ScrapAwardShut");
    }

    //实例化控件显示
    public void SetDisplayRewardView(RewardData data)
    {
        ActNameText.text = data.ActName;

        // Three states: not passed shows the first-clear tag with the button disabled; passed and
        // unclaimed highlights the reward and enables the button; passed and claimed disables it
        // again. IsGotReward is ignored until the level is passed.
        if (data.IsPassed)  //关卡完成与否状态
        {
            if (data.IsGotReward)
            {
                TagText.text = ScrapAwardShut;
                TagText.color = TagTextColors[2];
                RewardHighligImage.gameObject.SetActive(false);
                RewardButton.interactable = false;
            }
            else
            {
                TagText.text = ScrapAwardOpen;
                TagText.color = TagTextColors[1];
                RewardHighligImage.gameObject.SetActive(true);
                RewardButton.interactable = true;
            }
        }
        else
        {
            TagText.text = ScrapAwardFirst;
            TagText.color = TagTextColors[0];
            RewardHighligImage.gameObject.SetActive(false);
            RewardButton.interactable = false;
        }

        RewardImage.sprite = data.ActIcon;
        ActItemName.text = data.RewardName;
        ActItemNum.text = data.RewardNum;

        //修改星星状态
        for (int i = 0; i < StarImages.Length; i++)
        {
            StarTexts[i].text = data.Stars[i].Caption;
            if (data.Stars[i].IsGot)
            {
                StarImages[i].sprite = StarHighlight;
                StarTexts[i].color = Color.white;
            }
            else
            {
                StarImages[i].sprite = StarGrey;
                StarTexts[i].color = Color.gray;
            }
        }
    }

    //公开可操作的奖励对象数据结构体
    public struct RewardData
    {
        public string ActName;
        public bool IsPassed;
        public bool IsGotReward;
        public Sprite ActIcon;
        public string RewardName;
        public string RewardNum;
        public StarsData[] Stars;

        //奖品明细体结构奖励的每个明细的领取情况
        public struct StarsData
        {
            public bool IsGot;
            public string Caption;
        }
    }
}
}
