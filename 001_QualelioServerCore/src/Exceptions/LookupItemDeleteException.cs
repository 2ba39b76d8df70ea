/*
 * Exception tied to deleting a lookup item identified by Guid; only the Guid constructor sets Id,
 * and the message-based constructors leave it Guid.Empty.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class LookupItemDeleteException : BaseException
    {
        public Guid Id { get; }

        public LookupItemDeleteException(string message) : base(message)
        {
        }

        public LookupItemDeleteException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public LookupItemDeleteException()
        {

        }

        public LookupItemDeleteException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
