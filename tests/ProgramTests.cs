using System;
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
            typeof(Orders).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Contains("Press Any Key Continue", output.ToString());
        }
    }
}
