/*
 * Fills one side of a schedule match row with a fighter's name, level, VIP value, head icon and
 * remaining HP; a null role shows placeholder text and hides the icon and VIP.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleItemPartyView : MonoBehaviour
    {
        public GameObject isWinObj;
        public Image headIcon;
        public Text NameText;
        public Text LevelText;
        public Text VipText;
        public Slider HpSlider;

        private GuildMatchRoleData _guildMatchRoleData;


        private void Awake()
        {
        }

        public void InitPartyView(GuildMatchRoleData roleData, bool isWin, float hp)
        {
            // A null role marks an empty side: placeholder name and level, no VIP or icon, an
            // empty HP bar and no win mark.
            if (roleData == null)
            {
                NameText.text = TxtConst.Instance.GuildMatchScheItemNullName;
                LevelText.text = TxtConst.Instance.GuildMatchScheItemNullLevel;
                VipText.transform.parent.gameObject.SetActive(false);
                headIcon.gameObject.SetActive(false);
                HpSlider.value = 0;
                isWinObj.SetActive(false);
            }
            else
            {
                VipText.transform.parent.gameObject.SetActive(true);
                headIcon.gameObject.SetActive(true);
                if (isWin)
                {
                    isWinObj.SetActive(true);
                    headIcon.material = null;
                    // The head sprite is looked up in the character bundle by the head name prefix
                    // plus the role's Head and is assigned when the callback delivers it.
                    Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                        Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                        Const.AssetNameHead + roleData.Head, delegate(Sprite s) { headIcon.sprite = s; });
                    // hp is a percentage, so 75 fills the slider to 0.75; only the winner shows
                    // remaining HP.
                    HpSlider.value = hp*1.0f/100;
                }
                else
                {
                    isWinObj.SetActive(false);
                    // The loser's head is drawn with the gray material and an empty HP bar; the
                    // winner's material is cleared so the gray does not stay on a reused cell.
                    headIcon.material = Const.GetUIGrayMaterial();
                    Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                        Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                        Const.AssetNameHead + roleData.Head, delegate(Sprite s) { headIcon.sprite = s; });
                    HpSlider.value = 0;
                }
                NameText.text = roleData.Name;
                // GuildLevel is a format string whose {0} takes the role's level.
                LevelText.text = string.Format(TxtConst.Instance.GuildLevel,roleData.Level);
                VipText.text = roleData.Vip.ToString();
            }
        }
    }
}
