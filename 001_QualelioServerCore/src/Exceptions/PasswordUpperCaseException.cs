/*
 * Exception for a password lacking upper-case characters; MinUpperCaseCount is filled only by an
 * object initializer and is 0 when left out.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordUpperCaseException : BaseException
    {
        public int MinUpperCaseCount { get; init; }

        public PasswordUpperCaseException() : base()
        {
        }

        public PasswordUpperCaseException(string message) : base(message)
        {
        }

        public PasswordUpperCaseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
