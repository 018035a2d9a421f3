using UnityEngine;


namespace DalneLio.Px
{
    /// <summary>
    /// 升级怒气.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ViewEventUpdateRage ")]
    public class ViewEventUpdateRage : DalneLio.ViewEventSystem.ViewEvent
    {

        /// <summary>
        /// The combat view.
        /// </summary>
        private CombatView combatView;

        /// <summary>
        /// The offensive.
        /// </summary>
        private bool offensive;

        /// <summary>
        /// The rage.
        /// </summary>
        private int rage;

        /// <summary>
        /// 变化的角色索引.
        /// </summary>
        private int _index;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="offensive">Offensive.</param>
        /// <param name="index">Index.</param>
        /// <param name="rage">Rage.</param>
        /// <param name="combatView">Controller.</param>
        public ViewEventUpdateRage(bool offensive, int index, int rage, CombatView combatView)
        {
            // rage is a change added to the current value, not a new total; a negative value
            // lowers it.
            this.combatView = combatView;
            this.offensive = offensive;
            this.rage = rage;
            this._index = index;
        }

        /// <summary>
        /// 执行.
        /// </summary>
        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventUpdateRage" + this.rage);

            if (offensive)
            {
                // Changes the view-side model only, so the screen and any other model can differ
                // until they are synced elsewhere.
                SingletonBase<CombatModel>.Instance.HeroModelsForView[_index].Status.Rage += rage;
            }
            else
            {
                SingletonBase<CombatModel>.Instance.EnemyModelsForView[_index].Status.Rage += rage;
            }

            // Only the player's side has a rage bar in the head UI; enemy rage changes only the
            // model.
            if (CombatView.IsNeedUpdatePlayerHead(this.offensive))
            {
                combatView.uiViewComponent.RefreshRageView(_index);
            }

            Next();
            Clear();
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="ViewEventSystem.ViewEvent"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="ViewEventSystem.ViewEvent"/>.
        /// </returns>
        public override string ToString()
        {
            // Used only for logging: the text plus the change amount, for example "即将更新上5" for +5.
            return "即将更新上" + rage;
        }
    }
}
