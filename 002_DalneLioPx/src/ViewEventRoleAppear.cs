namespace DalneLio.Px
{
    using UnityEngine;

    /// <summary>
    ///  所用角色出现.
    /// </summary>
    public class ViewEventRoleAppear : DalneLio.ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// Which side.
        /// </summary>
        private bool[] offensive;

        /// <summary>
        /// Id of this role.
        /// </summary>
        private int[] id;

        /// <summary>
        /// The controller of Unity View.
        /// </summary>
        private CombatView combatView;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="offensive">Offensive.</param>
        /// <param name="combatView">Player controller.</param>
        public ViewEventRoleAppear(bool[] offensive, int [] id, CombatView combatView)
        {
            this.offensive = offensive;
            this.combatView = combatView;
            this.id = id;
        }

        /// <summary>
        /// Run as only one copy
        /// </summary>
        public override void Run()
        {
            // offensive and id are paired by position, so id must be at least as long as
            // offensive; an empty array just advances.
            for (int i = 0; i < offensive.Length; i++)
            {
                if (this.offensive[i])
                {
                    // Characters exist already and are only turned on here, so they must have been
                    // created before this event runs.
                    this.combatView.ourTeamCharactors[id[i]].SetActive(true);
                }
                else
                {
                    this.combatView.otherTeamCharactors[id[i]].SetActive(true);
                } 
            }
            Next();
            Clear();
        }
    }
}
