/*
 * Store product data per SKU: id, display price, numeric price and currency code.
 */
namespace DalneLio.Px
{
    public class PurchaseInfo
    {
        public string Id;
        public string LocalizedPrice;
        public float Price;
        public string CurrencyType;
    }
}
