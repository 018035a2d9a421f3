// Stand-in for the Unity engine (UnityEngine.UI): the selectable controls (Button, Toggle, Slider, Scrollbar, InputField); a click or a set value fires their events.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public struct ColorBlock
    {
        public Color normalColor { get; set; }
        public Color disabledColor { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        protected enum SelectionState { Normal, Highlighted, Pressed, Disabled }

        bool m_Interactable = true;
        Graphic m_TargetGraphic;

        public Transition transition { get; set; } = Transition.ColorTint;
        public ColorBlock colors { get; set; } = new ColorBlock { normalColor = Color.white, disabledColor = new Color(0.7843137f, 0.7843137f, 0.7843137f, 0.5f) };
        public bool interactable
        {
            get => m_Interactable;
            set { if (m_Interactable == value) return; m_Interactable = value; DoStateTransition(currentSelectionState, false); }
        }
        // The target graphic is the Image on the control's own object, as when Unity creates the control.
        public Image image
        {
            get => (m_TargetGraphic != null ? m_TargetGraphic : m_TargetGraphic = GetComponent<Image>() ?? gameObject.AddComponent<Image>()) as Image;
            set => m_TargetGraphic = value;
        }
        public virtual bool IsInteractable() => m_Interactable;
        protected SelectionState currentSelectionState => IsInteractable() ? SelectionState.Normal : SelectionState.Disabled;

        protected override void OnEnable() => DoStateTransition(currentSelectionState, true);
        // Tinting and sprite swaps are drawing; nothing is drawn here.
        protected virtual void DoStateTransition(SelectionState state, bool instant) { }
        // The pressed and highlighted states are drawing too.
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [SerializeField] UnityEvent m_OnClick = new UnityEvent();
        public UnityEvent onClick { get => m_OnClick; set => m_OnClick = value; }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable()) return;
            onClick.Invoke();
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> toggles = new List<Toggle>();
        internal bool AnyTogglesOn() => toggles.Exists(t => t.isOn);
        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (var t in toggles.ToArray()) if (t != toggle) t.isOn = false;
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
        public Graphic graphic;
        ToggleGroup m_Group;
        bool m_IsOn;

        public ToggleGroup group { get => m_Group; set => SetToggleGroup(value, true); }
        public bool isOn
        {
            get => m_IsOn;
            set
            {
                if (m_IsOn == value) return;
                // ToggleGroup has no allowSwitchOff in this stub, so a group always keeps one
                // toggle on; Unity does this only while allowSwitchOff is false.
                m_IsOn = value;
                // In a group one toggle stays on: turning the last one off turns it back on.
                if (m_Group != null && IsActive() && (m_IsOn || !m_Group.AnyTogglesOn()))
                {
                    m_IsOn = true;
                    m_Group.NotifyToggleOn(this);
                }
                onValueChanged.Invoke(m_IsOn);
            }
        }

        void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            m_Group?.toggles.Remove(this);
            if (setMemberValue) m_Group = newGroup;
            if (newGroup != null && IsActive())
            {
                if (!newGroup.toggles.Contains(this)) newGroup.toggles.Add(this);
                if (m_IsOn) newGroup.NotifyToggleOn(this);
            }
        }

        protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); }
        protected override void OnDisable() => SetToggleGroup(null, false);

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        float m_Value, m_MaxValue = 1;
        bool m_WholeNumbers;

        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();
        public float maxValue { get => m_MaxValue; set { m_MaxValue = value; Set(m_Value); } }
        public bool wholeNumbers { get => m_WholeNumbers; set { m_WholeNumbers = value; Set(m_Value); } }
        public float value { get => m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; set => Set(value); }

        void Set(float input)
        {
            // The minimum is always 0 here, as this stub has no minValue; Unity clamps between
            // minValue and maxValue.
            float v = Mathf.Clamp(input, 0, m_MaxValue);
            if (m_WholeNumbers) v = Mathf.Round(v);
            if (m_Value == v) return;
            m_Value = v;
            onValueChanged.Invoke(v);
        }
    }

    public class Scrollbar : Selectable
    {
        float m_Value, m_Size = 0.2f;
        /// <summary>
        /// Setting the value fires no event here; Unity's Scrollbar raises onValueChanged.
        /// </summary>
        public float value { get => m_Value; set => m_Value = Mathf.Clamp01(value); }
        public float size { get => m_Size; set => m_Size = Mathf.Clamp01(value); }
    }

    public class InputField : Selectable
    {
        string m_Text = "";
        [SerializeField] Text m_Placeholder;
        public UnityEvent<string> onValueChanged { get; } = new UnityEvent<string>();
        public Graphic placeholder => m_Placeholder;
        public string text
        {
            get => m_Text;
            set
            {
                // No character limit or content-type check is applied here, unlike Unity's
                // InputField.
                value ??= "";
                if (m_Text == value) return;
                m_Text = value;
                onValueChanged.Invoke(m_Text);
            }
        }
    }
}
