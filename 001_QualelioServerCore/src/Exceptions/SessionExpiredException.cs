/*
 * Exception with no data of its own for an expired session; its constructors only forward message
 * and inner exception to BaseException.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class SessionExpiredException : BaseException
    {
        public SessionExpiredException()
        { 
        }

        public SessionExpiredException(string message) : base(message) 
        { 
        }

        public SessionExpiredException(string message, Exception innerException) : base(message, innerException) 
        { 
        }
    }
}
