namespace DalneLio.Px
{
    // Building ids, as the planet table's "id" column gives them.
    public enum Buildings
    {
        OFFICE = 1,
        PHONE_BOOTH = 2,
        STORE = 3,
        ARENA = 4,
        CHALLENGE_TOWER = 5,
        MISSION_BOARD = 6,
        POPCORN_FACTORY = 7,
        POPCORN_STORAGE = 8,
        DOCKYARD = 9,
        VIP = 10,
        ACTIVITY_CENTER = 11,
        GUILD = 12,
    }

    // Hero rarity, as the hero_rare table's "id" column gives it; the value indexes lists, so it starts at 0.
    public enum HeroRare
    {
        C = 0,
        B = 1,
        A = 2,
        S = 3,
    }
}
