/*
 * Exception for a password of unsuitable length; MinLength and MaxLength are optional init values,
 * and each is 0 unless supplied in an initializer.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class PasswordLengthException : BaseException
    {
        public int MinLength { get; init; }

        public int MaxLength { get; init; }

        public PasswordLengthException() : base()
        {
        }

        public PasswordLengthException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public PasswordLengthException(string message) : base(message)
        {
        }
    }
}
