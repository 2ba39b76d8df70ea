/*
 * Lookup value: field values plus its id and content type id.
 */
namespace Qualelio.Server.Core.Models;

public interface ILookupItem : IFieldValueList
{
	Guid Id { get; }
	Guid ContentTypeId { get; }
}
