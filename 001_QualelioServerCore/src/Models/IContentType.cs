/*
 * Content type as a base item and value list that holds fields, finds them by internal name, and
 * lists parent content type ids.
 */
namespace Qualelio.Server.Core.Models;

public interface IContentType : IBaseItem, IFieldValueList
{
	string Description { get; set; }
	Guid ParentId { get; }
	bool IsFolder { get; }
	bool IsFile { get; }
	string Image { get; }
	
	IReadOnlyList<IField> FieldList { get; }
	Guid ViewId { get; }

	bool ContainsField(string intenrnalName);
	IField GetField(string intenrnalName);
	
	IEnumerable<Guid> ParentContentTypeIdList { get; }
}
