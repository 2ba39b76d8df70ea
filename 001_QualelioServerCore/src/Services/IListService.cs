/*
 * List operations per site: existence check, fetch, create with a table name, save, and delete or
 * restore by id or by instance.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IListService {
	bool Exists(Guid id);
	IReadOnlyList<IList> GetList(Guid siteId);

	IList Get(Guid listId);

	IList CreateNewInstance(Guid siteId, string name, string tableName);

	void Save(IList list);

	void Delete(Guid listId);
	void Delete(IList list);

	void Restore(Guid listId);
	void Restore(IList list);

}
