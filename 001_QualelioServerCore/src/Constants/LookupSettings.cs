/*
 * Lookup setting keys. SortCol holds "SortColList", not its own member name.
 */
namespace Qualelio.Server.Core.Constants;

public static class LookupSettings
{
	public const string FieldName = "FieldName";
	public const string SortCol = "SortColList";
	public const string SortDirection = "SortDirection";
	public const string Count = "Count";
}
