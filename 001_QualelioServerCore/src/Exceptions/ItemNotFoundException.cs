/*
 * Exception for a missing item that can also name its entity; Id and EntityName are init
 * properties, so besides the Guid constructors an initializer can set them, as in new
 * ItemNotFoundException("text") { Id = id }, and the Guid constructors leave Message at its
 * default.
 */
using System;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Exceptions
{
    public class ItemNotFoundException : BaseException
    {
        public Guid Id { get; init; }

        public string EntityName { get; init; }

        public ItemNotFoundException(string message) : base(message) 
        {
        }

        public ItemNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ItemNotFoundException()
        {
        }

        public ItemNotFoundException(Guid id)
        {
            CheckHelper.CheckNull(id);

            Id = id;
        }

        public ItemNotFoundException(Guid id, string entityName)
        {
            CheckHelper.CheckNull(id);

            Id = id;
            EntityName = entityName;
        }
    }
}
