/*
 * Shows one research slot's name, level and icon, and reports clicks to its owner, passing itself
 * and its slot index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Guild;
namespace DalneLio.Px
{
    public class GuildResearchSlotsItemView : MonoBehaviour
    {
        public Text _NameText;
        public Text _LevelText;
        public Button _Button;
        public Image _Icon;
        [HideInInspector]
        public int _index;
        public GuildResearchData _data;
        UnityAction<GuildResearchSlotsItemView, int> SlotItemClick;
        [ContextMenu("EditorHandle")]
        void EditorHandle()
        {
            // Run from the component's context menu to fill the references by child name. Index 1
            // takes the second Image found, because the first is this object's own Image when it
            // has one.
            _NameText = transform.Find("nameTxt").GetComponent<Text>();
            _LevelText = transform.Find("numText").GetComponent<Text>();
            _Icon = transform.GetComponentsInChildren<Image>()[1];
            _Button = GetComponent<Button>();
        }
        void Start()
        {
            _Button.onClick.AddListener(MyButton_Click);
        }

        void MyButton_Click()
        {
            SlotItemClick.SafeInvoke(this, _index);
        }
        public void Init(int index, GuildResearchData data, UnityAction<GuildResearchSlotsItemView, int> clickAction)
        {
            _index = index;
            _data = data;
            SlotItemClick = clickAction;
            _NameText.text = data.Name;
            // Only the colouring depends on the unlock state; the level text is set the same way
            // in both branches.
            if (!_data.IsUnlock)
            {
                _Button.gameObject.SetChildUIToGrayColor();
                _LevelText.text = _data.Level.ToString();
            }
            else
            {
                _Button.gameObject.SetChildUIToNormalColor();
                _LevelText.text = _data.Level.ToString();
            }
            // The icon path matches the one the research dialog builds from the same index.
            _Icon.sprite = Resources.Load<Sprite>("Guild/GuildResearchIcon/guild_research_" + _index);
        }
    }
}
