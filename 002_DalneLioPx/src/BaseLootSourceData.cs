/*
 * Shared base whose Type field tells which loot-source subclass an instance is.
 */
namespace DalneLio.Px
{
    public class BaseLootSourceData
    {
        public LootSourceType Type;
    }
}
