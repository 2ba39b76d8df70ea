/*
 * Checks the typed getters of FieldValueList: conversion of stored values of several types,
 * defaults and exceptions for missing or null values, and reading a nested FieldValueList as a
 * link.
 */
using Qualelio.Server.Core.Models;
using Qualelio.Server.Example;
using Xunit;

namespace Qualelio.Server.Tests;

public class FieldValueListTests {
  [Fact]
  public void TypedGettersConvertStoredValues() {
    var id = Guid.NewGuid();
    var fieldValueList = new FieldValueList();
    fieldValueList.SetValue("guid", id);
    fieldValueList.SetValue("text", id.ToString());
    // A LookupItem is read as a Guid through its id, the same value GetLookupId returns.
    fieldValueList.SetValue("lookup", new LookupItem(id));
    fieldValueList.SetValue("no", "0");
    fieldValueList.SetValue("yes", "1");
    fieldValueList.SetValue("number", 2.9m);
    // The expected result drops the null entry and turns the number into its text, giving a, 1.
    fieldValueList.SetValue("collection", new object[] { "a", null!, 1 });

    Assert.Equal(id, fieldValueList.GetValueAsGuid("guid"));
    Assert.Equal(id, fieldValueList.GetValueAsGuid("text"));
    Assert.Equal(id, fieldValueList.GetValueAsGuid("lookup"));
    Assert.Equal(id, fieldValueList.GetLookupId("lookup"));
    Assert.False(fieldValueList.GetValueAsBool("no"));
    Assert.True(fieldValueList.GetValueAsBool("yes"));
    // 2.9 gives 2, so the conversion truncates rather than rounds.
    Assert.Equal(2, fieldValueList.GetValueAsInt("number"));
    Assert.Equal(new[] { "a", "1" }, fieldValueList.GetValueAsStringCollection("collection"));
  }

  [Fact]
  public void MissingAndNullValuesGiveDefaultsOrThrow() {
    var fieldValueList = new FieldValueList();
    // A stored null behaves like a missing field: the given default comes back.
    fieldValueList.SetValue("empty", null!);
    fieldValueList.SetValue("text", "value");

    Assert.Equal(7, fieldValueList.GetValueAsInt("missing", 7));
    Assert.True(fieldValueList.GetValueAsBool("empty", true));
    Assert.Equal("default", fieldValueList.GetValueAsString("empty", "default"));
    // Without a default, a missing or null value throws ArgumentNullException.
    Assert.Throws<ArgumentNullException>(() => fieldValueList.GetValueAsInt("missing"));
    Assert.Throws<ArgumentNullException>(() => fieldValueList.GetValueAsGuid("empty"));
    // GetLookupId gives Guid.Empty, instead of throwing, both for a value that is no lookup and
    // for a missing field.
    Assert.Equal(Guid.Empty, fieldValueList.GetLookupId("text"));
    Assert.Equal(Guid.Empty, fieldValueList.GetLookupId("missing"));
  }

  [Fact]
  public void GetValueAsLinkReadsFieldValueList() {
    var linkValue = new FieldValueList();
    linkValue.SetValue("uri", "http://localhost/document");
    var fieldValueList = new FieldValueList();
    fieldValueList.SetValue("link", linkValue);

    var link = fieldValueList.GetValueAsLink("link");

    // Name is empty because the link value holds only uri.
    Assert.Equal(string.Empty, link.Name);
    Assert.Equal(new Uri("http://localhost/document"), link.Uri);
  }
}
