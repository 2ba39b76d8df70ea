using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Example
{
    /// <summary>
    /// A referenced item as a lookup field holds it.
    /// </summary>
    public class LookupItem(Guid id, Guid contentTypeId) : FieldValueList, ILookupItem
    {
        public Guid Id { get; } = id;

        public Guid ContentTypeId { get; } = contentTypeId;
    }
}
