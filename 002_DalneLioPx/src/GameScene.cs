namespace DalneLio.Px
{
    /// <summary>
    /// The scenes GameSceneController switches between; each has its root prefab (GetSceneRootPrefab).
    /// </summary>
    public enum GameScene
    {
        Logo,
        Login,
        CreatePlayerName,
        Main,
        Transition,
        Combat,
        Explore
    }
}
