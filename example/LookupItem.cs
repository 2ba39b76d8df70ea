using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Example
{
    /// <summary>
    /// A referenced item as a lookup field holds it: only its id, which GetLookupId reads.
    /// </summary>
    public class LookupItem(Guid id) : FieldValueList, ILookupItem
    {
        public Guid Id { get; } = id;

        public Guid ContentTypeId => throw new NotSupportedException();
    }
}
