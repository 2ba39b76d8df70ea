/*
 * List definition with site, backing database table name, description, data and flags.
 */
namespace Qualelio.Server.Core.Models;

public interface IList: IBaseItem, IFieldValueList
{
	Guid SiteId { get; }
	string DatabaseTableName { get; }
	string Description { get; set; }
	string Data { get; }
	bool IsHidden { get; }
	bool IsDocumentArchive { get; }
}
