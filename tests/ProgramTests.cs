/*
 * Runs the program's entry point with redirected console streams and checks for its prompt, then
 * invokes the workflow directly with a two-item order and checks the computed total.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace OrderProcess.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartInvokesWorkflowAndPrompts()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader("\n"));
            // Calls the entry point with an empty argument array; its console output lands in the
            // writer set above.
            typeof(Orders).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Contains("Press Any Key Continue", output.ToString());
        }

        [Fact]
        public void WorkflowReturnsSumOfPriceTimesQuantity()
        {
            var order = new Orders();
            order.Items.Add(new OrderItem() { Price = 30, Quantity = 2 });
            order.Items.Add(new OrderItem() { Price = 0.1m, Quantity = 3 });
            var outputs = WorkflowInvoker.Invoke(new Workflow1(), new Dictionary<string, object>() { { "MyOrder", order } });
            // The expected total is 30*2 + 0.1*3 = 60 + 0.3; decimal holds 0.1 exactly, so exact
            // equality is safe to assert.
            Assert.Equal(60.3m, (decimal)outputs["TotalAmount"]);
        }
    }
}
