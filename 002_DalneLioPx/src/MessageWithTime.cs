using System;

namespace DalneLio.Px
{
    /// <summary>
    /// A chat message the player sent and when, for the mute check.
    /// </summary>
    public class MessageWithTime
    {
        public string Content;
        public DateTime TimeStamp;
    }
}
