/*
 * Common base that adds nothing to Exception; a catch on it also takes each exception derived from
 * it, such as the password and not-found exceptions.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class BaseException : Exception
    {
        public BaseException() : base()
        {
        }

        public BaseException(string message) : base(message)
        {
        }

        public BaseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
