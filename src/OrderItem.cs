/*
 * One line of an order: an identifier, a code, a quantity and a price held as decimal.
 */
namespace OrderProcess
{
    public class OrderItem
    {
        public int OrderItemID
        { get; set; }
        public string OrderItemCode
        { get; set; }
        public int Quantity
        { get; set; }
        public decimal Price
        { get; set; }
    }
}
