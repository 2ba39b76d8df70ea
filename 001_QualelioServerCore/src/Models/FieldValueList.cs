/*
 * Stores field values by name in a lazily created dictionary and reads them back in typed form.
 * Every typed getter first fetches the raw value through GetValue, which throws for a missing or
 * null entry, then hands the conversion to an IFieldValueListService owned by this instance. The
 * overloads that take a default check ContainsKey first, so a missing or null entry yields the
 * default instead of an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Qualelio.Server.Core.Services;
using Qualelio.Server.Core.Services.Impl;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Models
{
    public class FieldValueList : IFieldValueList
    {
        #region properties

        /// <summary>
        /// Null until first touched; the FieldValueMap property creates it, so even enumerating a
        /// new, empty list allocates a dictionary.
        /// </summary>
        private IDictionary<string, object> _fieldValueMap;

        private IDictionary<string, object> FieldValueMap => _fieldValueMap ??= new Dictionary<string, object>();

        /// <summary>
        /// Each instance builds its own FieldValueListService, which performs all conversions for
        /// the getters below.
        /// </summary>
        private readonly IFieldValueListService _fieldValueListService = new FieldValueListService();

        #endregion

        #region constructors

        public FieldValueList()
        {
        }

        public FieldValueList(IEnumerable<KeyValuePair<string, object>> dictionary)
        {
            CheckHelper.CheckNull(dictionary);

            // Entries are added one at a time with Add, so a repeated key in the input throws
            // ArgumentException; the default string comparer treats keys as case-sensitive.
            foreach (var item in dictionary)
            {
                FieldValueMap.Add(item);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Enumerates the underlying dictionary directly, including keys whose value is null.
        /// </summary>
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return FieldValueMap.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region Get Value

        public Guid GetValueAsGuid(string name)
        {
            return _fieldValueListService.GetValueAsGuid(GetValue(name));
        }

        /// <summary>
        /// Example: with no "id" entry, or with "id" set to null, this returns defaultValue; with
        /// "id" present, the service converts it as in the overload above.
        /// </summary>
        public Guid GetValueAsGuid(string name, Guid defaultValue)
        {
            if (!ContainsKey(name))
            {
                return defaultValue;
            }

            return _fieldValueListService.GetValueAsGuid(GetValue(name));
        }

        public IReadOnlyList<Guid> GetValueAsGuidList(string name)
        {
            return _fieldValueListService.GetValueAsGuidList(GetValue(name));
        }

        public byte[] GetValueAsByteArray(string name)
        {
            return _fieldValueListService.GetValueAsByteArray(GetValue(name));
        }

        public string GetValueAsString(string name)
        {
            return _fieldValueListService.GetValueAsString(GetValue(name));
        }

        public string GetValueAsString(string name, string defaultValue)
        {
            if (!ContainsKey(name))
            {
                return defaultValue;
            }

            return _fieldValueListService.GetValueAsString(GetValue(name));
        }

        public IReadOnlyList<IFieldValueList> GetValueAsFieldValueListCollection(string name)
        {
            return _fieldValueListService.GetValueAsFieldValueListCollection(GetValue(name));
        }

        public bool GetValueAsBool(string name)
        {
            return _fieldValueListService.GetValueAsBool(GetValue(name));
        }

        public bool GetValueAsBool(string name, bool defaultValue)
        {
            if (!ContainsKey(name))
            {
                return defaultValue;
            }

            return _fieldValueListService.GetValueAsBool(GetValue(name));
        }

        public double GetValueAsDouble(string name)
        {
            return _fieldValueListService.GetValueAsDouble(GetValue(name));
        }

        public decimal GetValueAsDecimal(string name)
        {
            return _fieldValueListService.GetValueAsDecimal(GetValue(name));
        }

        public object GetValueAsObject(string name)
        {
            return _fieldValueListService.GetValueAsObject(GetValue(name));
        }

        public int GetValueAsInt(string name)
        {
            return _fieldValueListService.GetValueAsInt(GetValue(name));
        }

        public int GetValueAsInt(string name, int defaultValue)
        {
            if (!ContainsKey(name))
            {
                return defaultValue;
            }
            return _fieldValueListService.GetValueAsInt(GetValue(name));
        }

        public long GetValueAsLong(string name)
        {
            return _fieldValueListService.GetValueAsLong(GetValue(name));
        }

        public DateTime GetValueAsDateTime(string name)
        {
            return _fieldValueListService.GetValueAsDateTime(GetValue(name));
        }

        public IEnumerable<string> GetValueAsStringCollection(string name)
        {
            return _fieldValueListService.GetValueAsStringCollection(GetValue(name));
        }

        public Link GetValueAsLink(string name)
        { 
            return _fieldValueListService.GetValueAsLink(GetValue(name));
        }

        /// <summary>
        /// A key mapped to null counts as absent, so SetValue(name, null) followed by
        /// ContainsKey(name) gives false.
        /// </summary>
        public bool ContainsKey(string name)
        {
            return FieldValueMap.ContainsKey(name) && FieldValueMap[name] != null;
        }

        /// <summary>
        /// Overwrites any existing entry; storing null keeps the key, but ContainsKey and GetValue
        /// then treat it as missing.
        /// </summary>
        public void SetValue(string name, object value)
        {
            FieldValueMap[name] = value;
        }

        /// <summary>
        /// Removes the key entirely; removing a key that is not there changes nothing.
        /// </summary>
        public void SetNullValue(string name)
        {
            FieldValueMap.Remove(name);
        }

        /// <summary>
        /// Unlike the other getters without a default, a missing or null entry returns Guid.Empty
        /// here instead of throwing.
        /// </summary>
        public Guid GetLookupId(string name)
        { 
            if (ContainsKey(name))
            {
                return _fieldValueListService.GetLookupId(GetValue(name));
            }

            return Guid.Empty;
        }

        public IReadOnlyList<Guid> GetValueAsLookupIdList(string name)
        {
            return _fieldValueListService.GetValueAsLookupIdList(GetValue(name));
        }

        public ILookupItem GetValueAsLookup(string name)
        {
            return _fieldValueListService.GetValueAsLookup(GetValue(name));
        }

        /// <summary>
        /// Shared lookup for every getter: it returns the stored non-null value and otherwise
        /// throws ArgumentNullException whose ParamName is the field name, so
        /// GetValueAsInt("sequence") on a list without that key fails naming sequence.
        /// </summary>
        private object GetValue(string name)
        {
            CheckHelper.CheckNull(name);

            if (FieldValueMap.ContainsKey(name) && FieldValueMap[name] != null)
            {
                var value = FieldValueMap[name];
                if (value != null)
                {
                    return value;
                }
            }

            throw new ArgumentNullException(name);
        }

        #endregion

        #endregion
    }
}
