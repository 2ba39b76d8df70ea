/*
 * Exception for a content type that was not found; only the Guid constructor fills Id, and the
 * others leave it Guid.Empty because the property has no setter.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ContentTypeNotFoundException : BaseException
    {
        public Guid Id { get; }

        public ContentTypeNotFoundException(string message) : base(message)
        {
        }

        public ContentTypeNotFoundException(string message, Exception innerException) : base(message, innerException)
        {

        }

        public ContentTypeNotFoundException()
        {

        }

        public ContentTypeNotFoundException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }
    }
}
