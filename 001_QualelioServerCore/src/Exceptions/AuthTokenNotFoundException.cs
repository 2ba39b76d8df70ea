/*
 * Exception with no data of its own that signals a missing auth token; it only forwards message
 * and inner exception to BaseException.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class AuthTokenNotFoundException : BaseException
    {
        public AuthTokenNotFoundException() 
        {
        }

        public AuthTokenNotFoundException(string message) : base(message)
        {
        }

        public AuthTokenNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
