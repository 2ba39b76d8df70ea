/*
 * Item position: ancestor id path, list, scope and child count.
 */
namespace Qualelio.Server.Core.Models;

public interface IItemPath
{
	Guid Id { get; }
	Guid ListId { get; }
	IReadOnlyList<Guid> Path { get; }
	Guid ScopeId { get; }
	int ChildCount { get; }
}
