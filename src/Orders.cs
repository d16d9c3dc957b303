/*
 * An order record with an identifier, description, total weight, a method name and its line items.
 */
using System.Collections.Generic;

namespace OrderProcess
{
    public class Orders
    {
        public Orders()
        {
            // Items starts as an empty list so callers can add lines at once, though the public
            // setter can still replace it.
            Items = new List<OrderItem>();
        }
        public int OrderID
        { get; set; }
        public string Description
        {  get; set; }
        public int TotalWeight
        { get; set; }
        public string MethodName
        { get; set; }
        public IList<OrderItem> Items
        { get; set; }
    }
}
