/*
 * Database table names for item paths, references and scope reads.
 */
namespace Qualelio.Server.Core;

public static class TableConstants
{
	public const string ListItemPath = "list_item_path";
	public const string Reference = "reference";
	public const string ScopeRead = "scope_read";
}
