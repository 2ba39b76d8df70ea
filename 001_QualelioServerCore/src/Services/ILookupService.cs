/*
 * Returns items for a lookup field, filtered by a search text.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface ILookupService
{
	IReadOnlyList<IItem> GetFilteredItemList(Guid fieldId, string searchValue);
}
