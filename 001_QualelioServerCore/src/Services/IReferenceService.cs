/*
 * Reads items tied to an item by source, destination or recursively, filtered by content type ids,
 * and creates or deletes them. CreateRemoveExists takes the same input as Create.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IReferenceService
{
	IReadOnlyList<IItem> GetList(Guid itemId, IReadOnlyList<Guid> contentTypeIdList);

	IReadOnlyList<IItem> GetListByDestination(Guid itemId, IReadOnlyList<Guid> contentTypeIdList);

	IReadOnlyList<IItem> GetRecursiveItemList(
		Guid itemId,
		IReadOnlyList<Guid> contentTypeIdList);

	IReadOnlyList<IItem> Create(IReadOnlyList<IFieldValueList> itemList);
	
	IReadOnlyList<IItem> CreateRemoveExists(IReadOnlyList<IFieldValueList> itemList);


	void Delete(IEnumerable<Guid> itemIdList);
}
