/*
 * Workflow step that sets Total to the sum of price times quantity over the order's items; an
 * order with no items gives 0.
 */
using System.Activities;
using System.Linq;

namespace OrderProcess
{
    public class CalculateTotal : CodeActivity
    {
        public InArgument<Orders> Order
        { get; set; }
        public OutArgument<decimal> Total
        { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            Total.Set(context, Order.Get(context).Items.Sum(item => item.Price * item.Quantity));
        }
    }
}
