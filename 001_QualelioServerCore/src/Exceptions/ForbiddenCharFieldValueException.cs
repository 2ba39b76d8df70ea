/*
 * Invalid field value exception raised for forbidden characters; besides ForbiddenCharList, the
 * inherited required Field and Value must also be set in the object initializer.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class ForbiddenCharFieldValueException : InvalidFieldValueException
    {
        public required string ForbiddenCharList { get; init; }

        public ForbiddenCharFieldValueException(string message) : base(message)
        {
        }

        public ForbiddenCharFieldValueException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ForbiddenCharFieldValueException()
        {
        }
    }
}
