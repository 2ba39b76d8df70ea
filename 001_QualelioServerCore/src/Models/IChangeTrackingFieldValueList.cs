/*
 * Field value list that can name changed fields, return its initial values, and copy itself with
 * tracking kept.
 */
namespace Qualelio.Server.Core.Models;

public interface IChangeTrackingFieldValueList : IFieldValueList
{
	IReadOnlyList<string> GetChangedFieldList();
	bool IsFieldChanged(string fieldName);
	IFieldValueList GetInitialFieldValueList();
	IChangeTrackingFieldValueList CopyChangeTrackingFieldValueList();
}
