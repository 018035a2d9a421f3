/*
 * Draws one guild slot of the champion bracket: the name and badge icon, or a grayed placeholder
 * name when the slot is empty.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchChampionDialogItemView : MonoBehaviour
    {
        [SerializeField]
        private Image iconImage;

        [SerializeField]
        private Text nameText;

        /// <summary>
        /// Reset runs when the component is added or reset in the editor. It wires the fields to
        /// the children named guildIcon and name.
        /// </summary>
        private void Reset()
        {
            iconImage = transform.Find("guildIcon").GetComponent<Image>();
            nameText = transform.Find("name").GetComponent<Text>();
        }

        public void InitItem(GuildMatchGuildInfo info)
        {
            if (info == null)
            {
                // An empty slot keeps whatever sprite it had before and only grays it.
                nameText.text = TxtConst.Instance.GuildMatchChampNullName;
                iconImage.material = Const.GetUIGrayMaterial();
            }
            else
            {
                nameText.text = info.Name;
                iconImage.material = null;
                iconImage.sprite = Resources.Load<Sprite>(@"Guild/Icon/guildIcon_" + info.Bage);

            }
        }
    }

}
