/*
 * Converts one raw object value into typed forms. It mirrors the IFieldValueList getters but takes
 * the value itself instead of a field name.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IFieldValueListService
{
	/// <summary>
	/// GetLookupId and GetValueAsLookupIdList yield only ids, while GetValueAsLookup returns the
	/// full lookup item.
	/// </summary>
	Guid GetLookupId(object value);
	
	bool GetValueAsBool(object value);

	byte[] GetValueAsByteArray(object value);

	DateTime GetValueAsDateTime(object value);

	decimal GetValueAsDecimal(object value);

	double GetValueAsDouble(object value);

	IReadOnlyList<IFieldValueList> GetValueAsFieldValueListCollection(object value);
	
	Guid GetValueAsGuid(object value);

	Link GetValueAsLink(object value);

	IReadOnlyList<Guid> GetValueAsGuidList(object value);

	int GetValueAsInt(object value);

	long GetValueAsLong(object value);

	ILookupItem GetValueAsLookup(object value);

	IReadOnlyList<Guid> GetValueAsLookupIdList(object value);

	/// <summary>
	/// GetValueAsObject returns an object for an object, so it is the one reader here without a
	/// typed result.
	/// </summary>
	object GetValueAsObject(object value);

	string GetValueAsString(object value);

	IEnumerable<string> GetValueAsStringCollection(object value);
}
