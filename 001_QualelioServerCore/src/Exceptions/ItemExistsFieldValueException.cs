/*
 * Invalid field value exception that also carries the id of an existing item; ItemId, Field and
 * Value are all required and must be set in the initializer.
 */
using System;

namespace Qualelio.Server.Core.Exceptions
{
    public class ItemExistsFieldValueException : InvalidFieldValueException
    {
        public required Guid ItemId { get; init; }

        public ItemExistsFieldValueException(string message) : base(message)
        {
        }

        public ItemExistsFieldValueException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ItemExistsFieldValueException() 
        {
        }
    }
}
