/*
 * Exception for a password lacking lower-case characters; MinLowerCaseCount is set only through an
 * object initializer and is 0 when omitted.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordLowerCaseCharException : BaseException
    {
        public int MinLowerCaseCount { get; init; }

        public PasswordLowerCaseCharException() : base()
        {
        }

        public PasswordLowerCaseCharException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public PasswordLowerCaseCharException(string message) : base(message)
        {
        }
    }
}
