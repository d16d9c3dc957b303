/*
 * Builds one sample order with three lines, passes it to Workflow1 as the input argument MyOrder,
 * runs it synchronously, then waits for input.
 */
using System;
using System.Collections.Generic;
using System.Activities;
namespace OrderProcess
{
    class Program
    {
        static void Main(string[] args)
        {
            var order = new Orders() { OrderID = 1, Description = "控制流", MethodName = "C", TotalWeight = 1};
            order.Items.Add(new OrderItem() { OrderItemID = 1, OrderItemCode = "1", Price = 30, Quantity = 2});
            order.Items.Add(new OrderItem() { OrderItemID = 2, OrderItemCode = "2", Price = 20, Quantity = 2 });
            order.Items.Add(new OrderItem() { OrderItemID = 3, OrderItemCode = "3", Price = 40 , Quantity = 2 });
            var dict = new Dictionary<string, object>();
            // WorkflowInvoker matches each dictionary key to an input argument name on the
            // workflow, so this key must match that name.
            dict.Add("MyOrder", order);
            WorkflowInvoker.Invoke(new Workflow1(), dict);
            Console.WriteLine("");
            Console.WriteLine("Press Any Key Continue");
            Console.WriteLine("");
            // Blocks until a line is entered, keeping the console open after the workflow
            // finishes.
            Console.ReadLine();
        }
    }
}
