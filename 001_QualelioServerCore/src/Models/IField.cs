/*
 * Field definition with internal name, type, required, visible and read-only flags, and a
 * component name.
 */
namespace Qualelio.Server.Core.Models;

public interface IField: IBaseItem, IFieldValueList
{
	string InternalName { get; }
	string Description { get; set; }
	Guid FieldTypeId { get; }
	IFieldType FieldType { get; }
	bool IsRequired { get; }
	bool IsVisible { get; }
	bool IsReadOnly { get; }
	string Component { get; }
}
