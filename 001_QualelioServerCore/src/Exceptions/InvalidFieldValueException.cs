/*
 * Exception carrying the field and the rejected value; both are required members, so any
 * construction, including that of derived exceptions, must supply them in an initializer.
 */
using System;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Exceptions
{
    public class InvalidFieldValueException : BaseException
    {
        public required IField Field { get; init; }

        public required object Value { get; init; }

        public InvalidFieldValueException(string message) : base(message)
        {
        }

        public InvalidFieldValueException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public InvalidFieldValueException() 
        { 
        }
    }
}
