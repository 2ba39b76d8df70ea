/*
 * List item with base data and change-tracked values, placed by site, list, parent and path, and
 * typed by a content type.
 */
namespace Qualelio.Server.Core.Models;

public interface IItem : IBaseItem, IChangeTrackingFieldValueList, IFieldValueList
{
	Guid SiteId { get; }
	Guid ListId { get; }
	Guid ParentId { get; }
	IItemPath ItemPath { get; }
	Guid ContentTypeId { get; }
	IContentType ContentType { get; }
	
	IReadOnlyList<string> PermissionList { get; }

	void SetValue(string name, object value, bool isTransient);
}
