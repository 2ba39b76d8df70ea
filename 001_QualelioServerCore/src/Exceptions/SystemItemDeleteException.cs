/*
 * Exception tied to deleting a system item; only the Guid constructor sets the get-only Id, while
 * the message constructors leave it Guid.Empty.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class SystemItemDeleteException : BaseException
    {
        public Guid Id { get; }

        public SystemItemDeleteException(string message) : base(message)
        {
        }

        public SystemItemDeleteException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public SystemItemDeleteException()
        {

        }

        public SystemItemDeleteException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
