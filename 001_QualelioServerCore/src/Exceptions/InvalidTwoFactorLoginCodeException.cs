/*
 * Exception with no extra data for a rejected two-factor login code; its constructors forward only
 * message and inner exception to BaseException.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class InvalidTwoFactorLoginCodeException : BaseException
    {
        public InvalidTwoFactorLoginCodeException()
        {
        }

        public InvalidTwoFactorLoginCodeException(string message) : base(message)
        {
        }

        public InvalidTwoFactorLoginCodeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
