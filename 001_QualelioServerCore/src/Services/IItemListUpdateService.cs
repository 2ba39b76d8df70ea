/*
 * Updates many items from field value lists, optionally with files, and returns a Guid list.
 */
namespace Qualelio.Server.Core.Services;

using System.Collections.Generic;
using Models;

public interface IItemListUpdateService
{
	IReadOnlyList<Guid> Update(IReadOnlyList<IFieldValueList> itemList);
	IReadOnlyList<Guid> Update(IReadOnlyList<IFieldValueList> itemList, IReadOnlyList<IItemFile> itemFileList);

}
