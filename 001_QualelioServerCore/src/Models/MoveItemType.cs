/*
 * Placement of a moved item relative to a target row; None is 0.
 */
namespace Qualelio.Server.Core.Models;

public enum MoveItemType
{
	None = 0,
	AboveTorow = 1,
	ToTheEndOfChildren = 2,
	BelowTorow = 3,
}
