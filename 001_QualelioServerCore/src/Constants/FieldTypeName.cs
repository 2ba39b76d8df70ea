/*
 * Field type display names. Intr holds "Integer", so this member's name and value differ.
 */
namespace Qualelio.Server.Core.Constants;

public static class FieldTypeName
{
	public const string Lookup = "Lookup";
	public const string String = "String";
	public const string Link = "Link";
	public const string Boolean = "Boolean";
	public const string Time = "Time";
	public const string DateTime = "DateTime";
	public const string Intr = "Integer";
}
