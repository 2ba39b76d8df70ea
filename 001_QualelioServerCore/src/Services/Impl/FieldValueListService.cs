/*
 * Converts loosely typed field values into specific types. Most methods cast directly, so a value
 * of another runtime type throws InvalidCastException. Some first accept extra forms, such as
 * decimals, "0"/"1" strings, lookup items or JSON objects. Null handling differs: several methods
 * throw ArgumentNullException, GetValueAsString returns an empty string, and
 * GetValueAsFieldValueListCollection returns an empty array.
 */
using System.Collections;
using System.Globalization;
using System.Text.Json;
using Qualelio.Server.Core.Models;
using Qualelio.Server.Core.Utils;

namespace Qualelio.Server.Core.Services.Impl;

public class FieldValueListService : IFieldValueListService {
  /// <summary>
  /// Lets JSON keys such as "name" and "uri" bind to Link properties whatever their case.
  /// </summary>
  private readonly JsonSerializerOptions _jsonSerializerOptions = new() {
    PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true
  };

  public Guid GetValueAsGuid(object value) {
    CheckHelper.CheckNull(value);

    if (value is Guid guid) {
      return guid;
    }

    if (value is ILookupItem lookup) {
      return lookup.Id;
    }

    // Otherwise the text form is parsed, so a non-GUID value throws FormatException.
    return Guid.Parse(value.ToString()!);
  }

  public IReadOnlyList<Guid> GetValueAsGuidList(object value) {
    CheckHelper.CheckNull(value);

    // Guid arrays and lists pass through; any other value gives an empty list rather than an
    // error.
    if (value is IReadOnlyList<Guid> valueList) {
      return valueList;
    }

    return new List<Guid>().AsReadOnly();
  }

  public byte[] GetValueAsByteArray(object value) {
    CheckHelper.CheckNull(value);

    return GetValueAs<byte[]>(value);
  }

  public string GetValueAsString(object value) {
    var result = string.Empty;

    if (value != null) {
      result = value.ToString();
    }

    return result!;
  }

  public IReadOnlyList<IFieldValueList> GetValueAsFieldValueListCollection(object value) {
    if (value == null) {
      return Array.Empty<IFieldValueList>();
    }

    return GetValueAs<IReadOnlyList<IFieldValueList>>(value);
  }

  public bool GetValueAsBool(object value) {
    // Only the exact strings "0" and "1" are mapped; "true" or any other string reaches the cast
    // and throws.
    if (value is string s) {
      if (s.Equals("0", StringComparison.Ordinal)) {
        return false;
      }

      if (s.Equals("1", StringComparison.Ordinal)) {
        return true;
      }
    }

    return GetValueAs<bool>(value);
  }

  public double GetValueAsDouble(object value) {
    CheckHelper.CheckNull(value);

    // A boxed decimal cannot be unboxed as double, so it is converted here: 2.5m gives 2.5, while
    // a boxed int would still throw.
    if (value is decimal valueDecimal) {
      return Decimal.ToDouble(valueDecimal);
    }

    return GetValueAs<double>(value);
  }

  public decimal GetValueAsDecimal(object value) {
    return GetValueAs<decimal>(value);
  }

  public object GetValueAsObject(object value) {
    return GetValueAs<object>(value);
  }

  public int GetValueAsInt(object value) {
    // Decimal.ToInt32 drops the fraction, so 3.9m gives 3, and it throws OverflowException outside
    // the int range.
    if (value is decimal valueDecimal) {
      return Decimal.ToInt32(valueDecimal);
    }

    return GetValueAs<int>(value);
  }

  public long GetValueAsLong(object value) {
    if (value is decimal valueDecimal) {
      return Decimal.ToInt64(valueDecimal);
    }

    return GetValueAs<long>(value);
  }

  public Link GetValueAsLink(object value) {
    if (value is Link link) {
      return link;
    }

    if (value is IFieldValueList valueList) {
      // The name entry is optional and defaults to empty; the uri entry is required, and the Uri
      // constructor throws unless it is absolute.
      return new Link {
        Name = valueList.ContainsKey("name") ? valueList.GetValueAsString("name") : string.Empty,
        Uri = new Uri(valueList.GetValueAsString("uri"))
      };
    }

    if (value is JsonElement { ValueKind: JsonValueKind.Object } jsonElement) {
      return JsonSerializer.Deserialize<Link>(jsonElement, _jsonSerializerOptions) ?? throw new InvalidCastException();
    }

    throw new InvalidCastException();
  }

  /// <summary>
  /// Unboxing needs the exact type: a boxed int read as long throws InvalidCastException, and null
  /// read as a value type throws NullReferenceException.
  /// </summary>
  private static T GetValueAs<T>(object value) {
    return (T)value;
  }

  public DateTime GetValueAsDateTime(object value) {
    CheckHelper.CheckNull(value);

    if (value is DateTime dateTime) {
      return dateTime;
    }

    // Text is parsed with the invariant culture, and text carrying an offset is converted to UTC.
    return DateTime.Parse(value.ToString()!, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
  }

  public IEnumerable<string> GetValueAsStringCollection(object value) {
    CheckHelper.CheckNull(value);

    if (value is IEnumerable<string> stringCollection) {
      return stringCollection;
    }

    if (value is IEnumerable<object> valueCollection) {
      // Null elements, and elements whose ToString gives null, are dropped.
      return valueCollection.Select(s => s?.ToString()).OfType<string>();
    }

    throw new InvalidCastException();
  }

  public Guid GetLookupId(object value) {
    CheckHelper.CheckNull(value);

    if (value is ILookupItem pickValue) {
      return pickValue.Id;
    }

    return Guid.Empty;
  }

  public IReadOnlyList<Guid> GetValueAsLookupIdList(object value) {
    CheckHelper.CheckNull(value);

    if (value is IReadOnlyList<Guid> guidValue) {
      return guidValue;
    }

    IReadOnlyList<ILookupItem> pickValueItems = GetLookupItemList(value);

    return pickValueItems.Select(x => x.Id).ToList();
  }

  public ILookupItem GetValueAsLookup(object value) {
    if (value is ILookupItem pickValue) {
      return pickValue;
    }

    throw new InvalidOperationException();
  }

  private static IReadOnlyList<ILookupItem> GetLookupItemList(object value) {
    // A string is itself enumerable, so it yields an empty list, and non-lookup elements are
    // skipped.
    if (value is IEnumerable lookupItemValues) {
      return lookupItemValues.OfType<ILookupItem>().ToList();
    }

    if (value is ILookupItem valuePickItem) {
      return new List<ILookupItem> { valuePickItem };
    }

    throw new InvalidCastException();
  }
}
