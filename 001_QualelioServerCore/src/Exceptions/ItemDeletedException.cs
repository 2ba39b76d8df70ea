/*
 * Exception for an item that is already deleted; only the Guid constructor fills the get-only Id,
 * and in that case Message is the default text rather than text naming the item.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ItemDeletedException : BaseException
    {
        public Guid Id { get; }

        public ItemDeletedException(string message) : base(message)
        {
        }

        public ItemDeletedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ItemDeletedException()
        {

        }

        public ItemDeletedException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
