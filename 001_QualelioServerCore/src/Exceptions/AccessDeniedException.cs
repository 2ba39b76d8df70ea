/*
 * Exception carrying the identifier and the permission item involved in a denied access; both are
 * required, so every construction must set them in an object initializer, whichever constructor is
 * used.
 */
using System;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Exceptions
{
    public class AccessDeniedException : BaseException
    {
        public required Guid Id { get; init; }

        public required IItem Permission { get; init; }

        public AccessDeniedException()
        {
        }

        public AccessDeniedException(string message) : base(message)
        {
        }

        public AccessDeniedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
