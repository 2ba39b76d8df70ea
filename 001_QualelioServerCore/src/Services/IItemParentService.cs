/*
 * Builds a list of base items for a given item.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemParentService
{
	IReadOnlyList<IBaseItem> CreateList(IItem item);
}
