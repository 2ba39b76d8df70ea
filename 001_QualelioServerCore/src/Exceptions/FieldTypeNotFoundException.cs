/*
 * Exception for a missing field type; Id is get-only, so only the Guid constructor sets it, and it
 * is Guid.Empty after any of the other three.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class FieldTypeNotFoundException : BaseException
    {
        public Guid Id { get; }

        public FieldTypeNotFoundException(string message) : base(message)
        {
        }

        public FieldTypeNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public FieldTypeNotFoundException()
        {

        }

        public FieldTypeNotFoundException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
