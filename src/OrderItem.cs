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
