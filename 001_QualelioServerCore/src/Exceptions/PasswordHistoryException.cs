/*
 * Exception for a password rejected by the history check; HistoryCheckCount is set only through an
 * object initializer and is 0 when left out.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordHistoryException : BaseException
    {
        public int HistoryCheckCount { get; init; }

        public PasswordHistoryException() : base()
        {
        }

        public PasswordHistoryException(string message) : base(message)
        {
        }

        public PasswordHistoryException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
