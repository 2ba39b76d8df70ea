/*
 * Exception with no data of its own for a rejected login and password pair; its constructors only
 * pass message and inner exception on.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class InvalidLoginPasswordException : BaseException
    {
        public InvalidLoginPasswordException()
        {
        }

        public InvalidLoginPasswordException(string message) : base(message)
        {
        }

        public InvalidLoginPasswordException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
