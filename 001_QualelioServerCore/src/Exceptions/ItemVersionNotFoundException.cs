/*
 * Exception naming an item and the version string that was not found; both values are required, so
 * every construction must set them in an initializer.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class ItemVersionNotFoundException : BaseException
    {
        public required Guid Id { get; init; }

        public required string Version { get; init; }

        public ItemVersionNotFoundException(string message) : base(message)
        {
        }

        public ItemVersionNotFoundException(string message, Exception innerException) : base(message, innerException)
        {

        }

        public ItemVersionNotFoundException()
        {

        }
    }
}
