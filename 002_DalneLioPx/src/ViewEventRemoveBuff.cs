namespace DalneLio.Px
{
    using UnityEngine;

    /// <summary>
    /// 移除 Buff 帧事件.
    /// </summary>
    public class ViewEventRemoveBuff : DalneLio.ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// The _offensive.
        /// </summary>
        private bool _offensive;

        /// <summary>
        /// The _role identifier.
        /// </summary>
        private int _roleId;

        /// <summary>
        /// The type of the _debuff.
        /// </summary>
        private com.garratia.trash.TOBuffs _debuffType;

        /// <summary>
        /// The _combat view.
        /// </summary>
        private CombatView _combatView;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="offensive">
        /// If set to <c>true</c> offensive.
        /// </param>
        /// <param name="roleId">
        /// Role identifier.
        /// </param>
        /// <param name="debuffType">
        /// Debuff type.
        /// </param>
        /// <param name="combatView">
        /// Combat view.
        /// </param>
        public ViewEventRemoveBuff(bool offensive, int roleId, com.garratia.trash.TOBuffs debuffType, CombatView combatView)
        {
            // roleId is used as an index into the team's character list and the hero-to-head map,
            // not as a unique id.
            this._offensive = offensive;
            this._debuffType = debuffType;
            this._roleId = roleId;
            this._combatView = combatView;
        }

        /// <summary>
        /// Run as only one copy
        /// </summary>
        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventRemoveBuff");

            // Each side keeps its own character list; the same roleId refers to different
            // characters on each side.
            if (this._offensive)
            {
                var role = this._combatView.ourTeamCharactors[this._roleId].GetComponent<RoleController>();
                var child = role.childCanvasBuff;
                child.RemoveBuff(this._debuffType);
            }
            else
            {
                var role = this._combatView.otherTeamCharactors[this._roleId].GetComponent<RoleController>();
                var child = role.childCanvasBuff;
                child.RemoveBuff(this._debuffType);
            }

            // Head items show buff icons too, so they must drop the same buff or they fall out of
            // step with the character.
            if (CombatView.IsNeedUpdatePlayerHead(this._offensive))
            {
                var headIndex = this._combatView.uiViewComponent._HeroIndexToHeadIndex[this._roleId];
                this._combatView.uiViewComponent._HeadItemViews[headIndex].RemoveBuff(_debuffType);
            }

            // Next is called right away because removing a buff has no animation to wait for.
            Next();
            Clear();
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="DalneLio.ViewEventSystem.ViewEvent"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="DalneLio.ViewEventSystem.ViewEvent"/>.
        /// </returns>
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
