/*
 * Holds the room's slot views and shows or hides all of them together through SetRoomSlotsActive.
 */
namespace DalneLio.Px
{
    using UnityEngine;

    public class TrainingRoomView : MonoBehaviour
    {
        public TrainingRoomSlotView[] RoomSlots;

        public void SetRoomSlotsActive(bool flag)
        {
            for (int i = 0; i < this.RoomSlots.Length; i++)
            {
                this.RoomSlots[i].gameObject.SetActive(flag);
            }
        }
    }
}
