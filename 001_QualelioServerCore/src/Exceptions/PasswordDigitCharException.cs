/*
 * Exception for a password with too few digits; MinDigitCharCount is an optional init property, so
 * it stays 0 unless an initializer sets it.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordDigitCharException : BaseException
    {
        public int MinDigitCharCount { get; init; }

        public PasswordDigitCharException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public PasswordDigitCharException(string message) : base(message)
        {
        }

        public PasswordDigitCharException()
        {
        }
    }
}
