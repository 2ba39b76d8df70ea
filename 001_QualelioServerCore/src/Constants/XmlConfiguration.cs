/*
 * NHibernate hbm.xml mapping fragments with string.Format slots. The Open and Close pair wraps
 * property entries in a dynamic-component named FieldValueMap.
 */
namespace Qualelio.Server.Core.Constants;
public static class XmlConfiguration
{
	public const string XmlHbmFieldValuesPropertyOpen = "<dynamic-component name=\"FieldValueMap\" insert=\"true\" update=\"true\" >";
	/// <summary>
	/// The lookup variant sets insert and update to false, so the wrapped values are not written
	/// back through this mapping.
	/// </summary>
	public const string XmlHbmFieldValuesPropertyLookupOpen = "<dynamic-component name=\"FieldValueMap\" insert=\"false\" update=\"false\" >";
	public const string XmlHbmFieldValuesPropertyClose = "</dynamic-component>";
	/// <summary>
	/// Slots are {0} column, {1} property name, {2} type and {3} extra attributes, such as
	/// ByteLength.
	/// </summary>
	public const string XmlHbmProperty = "<property column=\"{0}\" name=\"{1}\" insert=\"true\" update=\"true\" type=\"{2}\" {3} />";
	public const string XmlHbmReadOnlyProperty = "<property column=\"{0}\" name=\"{1}\" insert=\"false\" update=\"false\" type=\"{2}\" {3} />";
	/// <summary>
	/// {0} serves as both property name and column, and {1} picks the entity name of the joined
	/// LookupItem.
	/// </summary>
	public const string XmlHmbFieldLookup = "<many-to-one name=\"{0}\" insert=\"true\" update=\"true\" class=\"LookupItem\" column=\"{0}\" entity-name=\"{1}\" fetch=\"join\" lazy=\"false\" />";
	/// <summary>
	/// 2147483647 is int.MaxValue, the largest length value an int can hold.
	/// </summary>
	public const string ByteLength = "length=\"2147483647\"";
	public const string XmlLookupHbmProperty = "<property column=\"{0}\" name=\"{1}\" type=\"{2}\"  />";
}
