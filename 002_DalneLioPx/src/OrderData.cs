/*
 * Pairs a purchased product's data with its order ID.
 */
namespace DalneLio.Px
{
    public class OrderData
    {
        //商品数据
        public PurchaseInfo PurchaseData;

        //订单数据
        public string OrderId;
    }
}
