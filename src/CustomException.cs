using System;

namespace OrderProcess
{
    /// <summary>
    /// Price is decimal so line totals such as 30 × 2 add up without binary rounding.
    /// </summary>
    public class CustomException : Exception
    {
        public CustomException()
        {}
        /// <summary>
        /// The message goes to the base Exception, so Message returns it.
        /// </summary>
        public CustomException(string message) : base(message)
        {}
    }
}
