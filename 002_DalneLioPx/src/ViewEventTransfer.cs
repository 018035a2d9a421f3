namespace DalneLio.Px
{
    using UnityEngine;

    /// <summary>
    /// 转场事件.
    /// </summary>
    public class ViewEventTransfer : DalneLio.ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// The transfer task.
        /// </summary>
        private GameScene _scene;

        /// <summary>
        /// The asset its type.
        /// </summary>
        private PoolController.Pools _pool;

        /// <summary>
        /// The combat view.
        /// </summary>
        private CombatView _combatView;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="scene">Scene.</param>
        /// <param name="pool">Pool.</param>
        /// <param name="combatView">Combat view.</param>
        public ViewEventTransfer(GameScene scene, PoolController.Pools pool, CombatView combatView)
        {
            _scene = scene;
            this._pool = pool;
            this._combatView = combatView;
        }

        /// <summary>
        /// Run as only one copy
        /// </summary>
        public override void Run()
        {
            // The transfer handler is called synchronously; Next follows straight away, so any
            // asynchronous loading does not hold back the queue.
            _combatView.EventTransferHandle(_scene, _pool);
            Next();
            Clear();
        }
    }
}
