/*
 * Exception for an item path that was not found, keyed by Guid; only the Guid constructor sets the
 * get-only Id, which otherwise stays Guid.Empty.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ItemPathNotFoundException : BaseException
    {
        public Guid Id { get; }

        public ItemPathNotFoundException(string message) : base(message)
        {
        }

        public ItemPathNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ItemPathNotFoundException()
        {
        }

        public ItemPathNotFoundException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
