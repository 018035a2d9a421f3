namespace DalneLio.Px
{
    // Building ids, as the planet table's "id" column gives them; PlanetView indexes its rotation angles by the value and sorts
    // its building views by it, in this order.
    public enum Buildings
    {
        POPCORN_FACTORY = 0,
        POPCORN_STORAGE = 1,
        MISSION_BOARD = 2,
        ARENA = 3,
        OFFICE = 4,
        PHONE_BOOTH = 5,
        STORE = 6,
        CHALLENGE_TOWER = 7,
        VIP = 8,
        ACTIVITY_CENTER = 9,
        GUILD = 10,
        DOCKYARD = 11,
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
