/*
 * Reads the item that the receivers are fired with from JSON text. The current field values fill
 * the FieldValueList base, the initial values fill a second FieldValueList, and the names of
 * changed fields are worked out once, at construction, from the raw JSON elements. Parse is the
 * only way to build one, since the constructor is private. Besides the inherited field getters,
 * only Id, ContentTypeId, GetChangedFieldList and GetInitialFieldValueList give data; the other
 * IItem members throw NotSupportedException.
 */
using System.Text.Json;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Example
{
    /// <summary>
    /// The item that the host hands the receivers, read from JSON: {"id", "contentTypeId",
    /// "fieldValueMap", "initialFieldValueMap"}. A JSON object with an "id" becomes a lookup item;
    /// any other value stays a JsonElement. Members that the module never calls throw.
    /// </summary>
    public class Item : FieldValueList, IItem
    {
        /// <summary>
        /// Shape of the JSON text; the Web serializer options match its camelCase names
        /// case-insensitively.
        /// </summary>
        private record ItemJson(Guid Id, Guid ContentTypeId, Dictionary<string, JsonElement> FieldValueMap,
            Dictionary<string, JsonElement> InitialFieldValueMap);

        private readonly FieldValueList _initialFieldValueList;

        private readonly IReadOnlyList<string> _changedFieldList;

        private Item(ItemJson itemJson) : base(ToFieldValueMap(itemJson.FieldValueMap))
        {
            // JSON without initialFieldValueMap deserializes it as null; the empty map then makes
            // every current field count as changed.
            var initialFieldValueMap = itemJson.InitialFieldValueMap ?? [];

            Id = itemJson.Id;
            ContentTypeId = itemJson.ContentTypeId;
            _initialFieldValueList = new FieldValueList(ToFieldValueMap(initialFieldValueMap));
            // A field counts as changed unless both maps hold it and the two raw elements are
            // deeply equal, so a field found in only one map is changed. With current {name: new,
            // status: {id: A}} and initial {name: old, status: {id: A}}, name is kept and status
            // dropped. The comparison runs on JSON elements before lookup conversion, so two
            // lookups with equal ids but other differing properties count as changed.
            _changedFieldList = itemJson.FieldValueMap.Keys.Union(initialFieldValueMap.Keys)
                .Where(name => !(itemJson.FieldValueMap.TryGetValue(name, out var value) &&
                    initialFieldValueMap.TryGetValue(name, out var initialValue) &&
                    JsonElement.DeepEquals(value, initialValue)))
                .ToList();
        }

        public static Item Parse(string json)
        {
            return new Item(JsonSerializer.Deserialize<ItemJson>(json, JsonSerializerOptions.Web)!);
        }

        private static IEnumerable<KeyValuePair<string, object>> ToFieldValueMap(Dictionary<string, JsonElement> fieldValueMap)
        {
            return fieldValueMap.Select(pair => KeyValuePair.Create(pair.Key, ToValue(pair.Value)));
        }

        private static object ToValue(JsonElement value)
        {
            // Any object with an id property becomes a LookupItem holding only that id, and
            // GetGuid throws when that id is not a GUID string; arrays, strings and numbers stay
            // JsonElement.
            if (value.ValueKind == JsonValueKind.Object && value.TryGetProperty("id", out var id))
            {
                return new LookupItem(id.GetGuid());
            }

            return value;
        }

        public Guid Id { get; }

        public Guid ContentTypeId { get; }

        public IReadOnlyList<string> GetChangedFieldList() => _changedFieldList;

        public IFieldValueList GetInitialFieldValueList() => _initialFieldValueList;

        /// <summary>
        /// A receiver that reads anything beyond the fields, ids and change lists fails here with
        /// NotSupportedException.
        /// </summary>
        public bool IsFieldChanged(string fieldName) => throw new NotSupportedException();
        public IChangeTrackingFieldValueList CopyChangeTrackingFieldValueList() => throw new NotSupportedException();
        public void SetValue(string name, object value, bool isTransient) => throw new NotSupportedException();
        public Guid SiteId => throw new NotSupportedException();
        public Guid ListId => throw new NotSupportedException();
        public Guid ParentId => throw new NotSupportedException();
        public IItemPath ItemPath => throw new NotSupportedException();
        public IContentType ContentType => throw new NotSupportedException();
        public IReadOnlyList<string> PermissionList => throw new NotSupportedException();
        public string Name => throw new NotSupportedException();
        public bool IsNew => throw new NotSupportedException();
        public ILookupItem InsertUser => throw new NotSupportedException();
        public Guid InsertUserId => throw new NotSupportedException();
        public string InsertUserName => throw new NotSupportedException();
        public DateTime InsertDate => throw new NotSupportedException();
        public ILookupItem UpdateUser => throw new NotSupportedException();
        public Guid UpdateUserId => throw new NotSupportedException();
        public string UpdateUserName => throw new NotSupportedException();
        public DateTime UpdateDate => throw new NotSupportedException();
        public ILookupItem DeleteUser => throw new NotSupportedException();
        public Guid DeleteUserId => throw new NotSupportedException();
        public string DeleteUserName => throw new NotSupportedException();
        public DateTime? DeleteDate => throw new NotSupportedException();
        public int Status => throw new NotSupportedException();
    }
}
