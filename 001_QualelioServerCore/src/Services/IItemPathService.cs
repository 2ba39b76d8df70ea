/*
 * Returns the IItemPath of an item by id.
 */
namespace Qualelio.Server.Core.Services;

using Models;

public interface IItemPathService
{
	IItemPath GetPath(Guid itemId);
}
