/*
 * Method names as strings. "get_Item" is the name C# gives an indexer getter, and GetValueAs is
 * the prefix of the IFieldValueList readers.
 */
namespace Qualelio.Server.Core.Constants;

public static class Method
{
	public const string GetItemMethodName = "get_Item";
	public const string GetValueAsName = "GetValueAs";
	public const string ContainsMethodName = "Contains";
	public const string IsInMethodName = "IsIn";
	public const string IsLikeMethodName = "IsLike";
	public const string IsInsensitiveLikeMethodName = "IsInsensitiveLike";
}
