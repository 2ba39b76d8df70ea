/*
 * Core item operations: existence checks, filtered and sorted queries per list, creation, saving,
 * content type changes, moving, deletion, restoring and recursive fetching.
 */
namespace Qualelio.Server.Core.Services;

using System.Collections.Generic;
using System.Linq.Expressions;
using Models;

public interface IItemService
{
	bool Exists(Guid id);

	IReadOnlyList<IItem> GetList(Guid listId, Expression<Func<IItem, bool>> filter);
	/// <summary>
	/// The filter is an Expression rather than a delegate, sortDictionary maps string keys to
	/// SortDirection, and maxResults defaults to 0.
	/// </summary>
	IReadOnlyList<IItem> GetList(
		Guid listId, 
		Expression<Func<IItem, bool>> filter, 
		IDictionary<string, SortDirection> sortDictionary, 
		int maxResults = 0);
	IItem Get(Guid id);

	/// <summary>
	/// Each overload adds one argument to the one before it, ending with initial field values.
	/// </summary>
	IItem CreateNewInstance(Guid listId);
	IItem CreateNewInstance(Guid listId, Guid contentTypeId);
	IItem CreateNewInstance(Guid listId, Guid contentTypeId, Guid parentId);
	IItem CreateNewInstance(Guid listId, Guid contentTypeId, Guid parentId, IFieldValueList fieldValueList);

	void Save(IItem item);
	void SetContentType(IItem item, Guid contentTypeId);

	/// <summary>
	/// Move and Delete each take either an item or its id, and Restore does the same.
	/// </summary>
	void Move(IItem item, Guid parentId);
	void Move(Guid itemId, Guid parentId);

	void Delete(Guid itemId);
	void Delete(IItem item);

	void Restore(Guid itemId);
	void Restore(IItem item);
	IReadOnlyList<IItem> GetRecursive(Guid itemId);
}
