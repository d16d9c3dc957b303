/*
 * Exception type for order processing; the message constructor passes its text to Exception.
 */
using System;

namespace OrderProcess
{
    public class CustomException : Exception
    {
        public CustomException()
        {}
        public CustomException(string message) : base(message)
        {}
    }
}
