namespace DalneLio.ViewEventSystem
{
    /// <summary>
    /// One step of a ViewEventManager queue. Run does the step; when it is done the step calls Next, which hands
    /// the queue on to the following step, and then Clear, which detaches it from the queue.
    /// </summary>
    public abstract class ViewEvent
    {
        internal ViewEventManager Owner;

        public abstract void Run();

        protected void Next()
        {
            if (Owner != null) Owner.Next(this);
        }

        protected void Clear()
        {
            if (Owner != null) Owner.Clear(this);
            Owner = null;
        }
    }
}
