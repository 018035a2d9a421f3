/*
 * Turns left-button pointer input on a Selectable into four GameObject events: press, release,
 * click, and a long press. OnPointerDown starts a countdown, and Update lowers it each frame. When
 * it reaches zero, onLongPress is raised and a flag stops it from being raised again during the
 * same press. OnPointerUp and OnPointerExit end the press and clear that flag. Exit also restores
 * the countdown, so dragging off the control cancels the long press.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio
{
    [AddComponentMenu("DalneLio/Px/ LongPress ")]
    public class LongPress :Selectable,  IEventSystemHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        /// <summary>
        /// Hold time in seconds before onLongPress fires; it is copied into the countdown on Start
        /// and on each press.
        /// </summary>
        private float longPressStartTime = 0.4f;
        private bool isLongPress;
        private bool isPointDown;
        private float lastInvokeTime;
        private float m_longPressStartTime;

        public class GameObjectEvent : UnityEvent<GameObject>
        {
        }

        public GameObjectEvent onLongPress = new GameObjectEvent();
        public GameObjectEvent onPointDown = new GameObjectEvent();
        public GameObjectEvent onPointUP = new GameObjectEvent();
        public GameObjectEvent onClick = new GameObjectEvent();

        void Start()
        {
            base.Start();

            this.m_longPressStartTime = this.longPressStartTime;
        }

        void Update()
        {
            if (isPointDown)
            {
                // At 60 fps, the 0.4 s default reaches zero after about 24 frames.
                m_longPressStartTime -= Time.deltaTime;

                if (m_longPressStartTime > 0)
                    return;

                // isLongPress limits the event to one call per press, while the countdown keeps
                // falling below zero until release.
                if (!isLongPress)
                {
                    isLongPress = true;
                        onLongPress.Invoke(this.gameObject);
                }
            }
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            base.OnPointerExit(eventData);
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                this.isPointDown = false;
                this.isLongPress = false;
                this.m_longPressStartTime = this.longPressStartTime;
            }
        }
        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                onClick.Invoke (this.gameObject);
            }
        }
        public void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                this.isPointDown = true;
                this.m_longPressStartTime = this.longPressStartTime;
                onPointDown.Invoke(this.gameObject);
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                this.isPointDown = false;
                this.isLongPress = false;
                onPointUP.Invoke (this.gameObject);
            }
        }
    }
}
