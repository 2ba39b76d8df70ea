/*
 * Exception tied to restoring an item whose parent is deleted; the get-only Id is set only by the
 * Guid constructor, holds the Guid given there, and is Guid.Empty otherwise.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ParentItemDeletedRestoreException : BaseException
    {
        public Guid Id { get; }

        public ParentItemDeletedRestoreException(string message) : base(message)
        {
        }

        public ParentItemDeletedRestoreException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ParentItemDeletedRestoreException()
        {

        }

        public ParentItemDeletedRestoreException(Guid id)
        { 
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
