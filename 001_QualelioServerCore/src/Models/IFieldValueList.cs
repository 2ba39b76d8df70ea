/*
 * Named value bag, enumerable as string-to-object pairs. Typed getters read a value by name and
 * return it converted, some overloads taking a default, and setters store values or nulls.
 */
namespace Qualelio.Server.Core.Models;

using Constants;

using System.Collections;

public interface IFieldValueList : IEnumerable<KeyValuePair<string, object>>
{
	string GetValueAsString(string name);
	/// <summary>
	/// The defaultValue overloads supply a fallback value for the read.
	/// </summary>
	string GetValueAsString(string name, string defaultValue);
	IEnumerable<string> GetValueAsStringCollection(string name);
	DateTime GetValueAsDateTime(string name);
	IReadOnlyList<IFieldValueList> GetValueAsFieldValueListCollection(string name);
	bool GetValueAsBool(string name);
	bool GetValueAsBool(string name, bool defaultValue);
	int GetValueAsInt(string name);
	int GetValueAsInt(string name, int defaultValue);
	long GetValueAsLong(string name);
	double GetValueAsDouble(string name);
	decimal GetValueAsDecimal(string name);
	Guid GetValueAsGuid(string name);
	Guid GetValueAsGuid(string name, Guid defaultValue);
	Link GetValueAsLink(string name);
	IReadOnlyList<Guid> GetValueAsGuidList(string name);
	object GetValueAsObject(string name);

	/// <summary>
	/// SetNullValue stores a null explicitly, apart from SetValue, and ContainsKey reports whether
	/// a name is present.
	/// </summary>
	void SetValue(string name, object value);
	bool ContainsKey(string name);
	void SetNullValue(string name);

	/// <summary>
	/// GetLookupId gives only the id of a lookup value, while GetValueAsLookup returns the whole
	/// ILookupItem.
	/// </summary>
	Guid GetLookupId(string name);

	IReadOnlyList<Guid> GetValueAsLookupIdList(string name);

	ILookupItem GetValueAsLookup(string name);
	
	byte[] GetValueAsByteArray(string name);

}
