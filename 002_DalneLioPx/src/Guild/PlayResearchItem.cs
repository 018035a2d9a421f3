/*
 * Holds a research type and references to a button, icon and name; the button's click listener is
 * registered but does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    public class PlayResearchItem : MonoBehaviour
    {
        public GuildPlayResearchType playResearchType;
        public Button MyButton;
        public Image IconImage;
        public Text NameText;
        private static UnityAction caz;
        private void Awake()
        {
            MyButton.onClick.AddListener(() => { });
        }
    }
}
