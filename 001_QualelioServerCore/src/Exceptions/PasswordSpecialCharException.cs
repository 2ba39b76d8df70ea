/*
 * Exception for a password with too few special characters; MinSpecialCharCount is an init
 * property that stays 0 unless an initializer sets it.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordSpecialCharException : BaseException
    {
        public int MinSpecialCharCount { get; init; }

        public PasswordSpecialCharException()
        {
        }

        public PasswordSpecialCharException(string message) : base(message)
        {
        }

        public PasswordSpecialCharException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
