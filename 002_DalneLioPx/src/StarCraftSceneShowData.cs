/*
 * Display entry for a scene, built from its template. Type 0 marks a peace scene, and the unlock
 * check compares the current player level on each read.
 */
using UnityEngine;
using DalneLio.Px.Item;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class StarCraftSceneShowData
    {
        const int TypeOfPeaceScene = 0;

        public int UnlockLevel;
        public int Id;
        public string Info;
        public string Name;
        public bool IsPeaceScene;

        public StarCraftSceneShowData(StarCraftSceneTemplate temp)
        {
            Id = temp.Id;
            UnlockLevel = temp.UnlockLevel;
            Info = temp.Info;
            Name = temp.Name;
            IsPeaceScene = temp.Type == TypeOfPeaceScene;
        }

        public bool IsUnlock
        {
            // Reaching exactly UnlockLevel unlocks the scene.
            get { return  SingletonBase<PlayerModel>.Instance.Level >= UnlockLevel; }
        }
    }
}
