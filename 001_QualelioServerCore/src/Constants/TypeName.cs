/*
 * Type name strings: .NET full names, custom type labels, and assembly-qualified names written in
 * "Type, Assembly" form as Type.GetType accepts.
 */
namespace Qualelio.Server.Core.Constants;
public static class TypeName
{
	public const string ByteArray = "System.Byte[]";
	public const string BinaryBlob = "BinaryBlob";
	public const string DateTime = "System.DateTime";
	public const string UtcDateTime = "UtcDateTime";
	/// <summary>
	/// Assembly-qualified name of the NHibernate NpgSql Guid array type.
	/// </summary>
	public const string GuidArray = "NHibernate.Extensions.NpgSql.GuidArrayType, NHibernate.Extensions.NpgSql";
	public const string Guid = "System.Guid";
	public const string Jsonb = "JSONB";
	public const string Link = "Qualelio.Server.Core.Models.Link, Qualelio.Server.Core";
}
