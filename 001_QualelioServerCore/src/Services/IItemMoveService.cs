/*
 * Moves an item relative to a target item, as chosen by MoveItemType.
 */
namespace Qualelio.Server.Core.Services;

using System;
using Models;

public interface IItemMoveService
{
	public void Move(Guid itemId, Guid toItemId, MoveItemType type);
}
