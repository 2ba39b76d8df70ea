/*
 * Updates an item from field values, optionally with a list of file-storage items.
 */
using System.Collections.Generic;

namespace Qualelio.Server.Core.Models;

public interface IItemUpdateService
{
	IItem Update(IFieldValueList fieldValueList);
	IItem Update(IFieldValueList fieldValueList, IReadOnlyList<IItem> fileStorageList);
}
