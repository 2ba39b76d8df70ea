/*
 * Builds action lists per Guid for a list. The Init methods fill a dictionary passed in by the
 * caller, using the list's content types, and GetList returns a read-only dictionary of them.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IListActionService
{
	IReadOnlyDictionary<Guid, IList<IActionItem>> GetList(Guid listId);
	void InitItemActionList(Guid listId, 
		IDictionary<Guid, List<IActionItem>> actionDictionary, 
		IReadOnlyList<IContentType> contentTypeList);

	void InitRootActionList(
		Dictionary<Guid, List<IActionItem>> actionDictionary,
		IList list,
		IReadOnlyList<IContentType> contentTypeList);

	void InitListAction(Dictionary<Guid, List<IActionItem>> actionDictionary,
		IList list,
		IReadOnlyList<IContentType> contentTypeList);
}
