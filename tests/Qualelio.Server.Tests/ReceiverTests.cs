/*
 * Fires the External module's receivers through Program.BuildContainer and GetReceiverList, as the
 * example host does, and inspects the HTTP requests they send to the BackendListener. Each test
 * gets its own listener and item id, and each Fire builds a new container and lifetime scope, so
 * no receiver state carries between calls. Items are built from JSON text with the named content
 * type and status ids.
 */
using Autofac;
using Qualelio.Server.Example;
using Xunit;

namespace Qualelio.Server.Tests;

/// <summary>
/// The External module loaded from the Solutions folder and fired as the example host fires it.
/// </summary>
public sealed class ReceiverTests : IDisposable {
  private const string Document = "6065b2ae-63e3-44aa-a92d-2d414c30f808";
  private const string IssueReference = "4bc42916-9e3c-4c96-a25d-8a1b9b4bbc35";
  private const string Draft = "{\"id\": \"b9d061b1-7ce7-4756-8230-e502cfe3d8d8\"}";
  private const string Rejected = "{\"id\": \"14a46dee-9aa4-47a5-b2ae-7dfee7deefd5\"}";

  /// <summary>
  /// xUnit creates a new instance per test, so every test starts with an empty request list.
  /// </summary>
  private readonly BackendListener _backendListener = new();
  private readonly Guid _id = Guid.NewGuid();

  public void Dispose() {
    _backendListener.Dispose();
  }

  private Item CreateItem(string contentTypeId, string fieldValueMap, string initialFieldValueMap = "{}") {
    // Braces are doubled in the interpolated string to produce literal JSON braces.
    return Item.Parse($"{{\"id\": \"{_id}\", \"contentTypeId\": \"{contentTypeId}\", \"fieldValueMap\": {fieldValueMap}, \"initialFieldValueMap\": {initialFieldValueMap}}}");
  }

  private static void Fire(string eventName, Item item) {
    using var container = Program.BuildContainer(new SecurityService("token"));
    using var scope = container.BeginLifetimeScope();

    // Each event is expected to have exactly one receiver in the loaded modules.
    var (_, process) = Assert.Single(Program.GetReceiverList(scope, eventName, item));
    process();
  }

  private static string ReferenceJson(string taskStatusId) {
    // A reference whose source item carries the given task_status lookup id.
    return $"{{\"fieldValueMap\": {{\"source\": {{\"contentTypeId\": \"8231527e-3cba-4cb3-8196-4e2b13db362c\", \"fieldValueMap\": {{\"task_status\": {{\"id\": \"{taskStatusId}\"}}}}}}}}}}";
  }

  [Fact]
  public void AfterCreatePublishesDocumentsOnly() {
    Fire("create", CreateItem(Document, "{}"));
    // An IssueReference item sends nothing, so the single request comes from the document.
    Fire("create", CreateItem(IssueReference, "{}"));

    var (requestLine, authorization, _) = Assert.Single(_backendListener.RequestList);
    // The request line holds the absolute URI because the client sends through a proxy.
    Assert.Equal($"POST http://backend.example/api/document/publish/{_id} HTTP/1.1", requestLine);
    // The session token is sent as the Authorization header value as it stands.
    Assert.Equal("token", authorization);
  }

  [Fact]
  public void AfterUpdateSetsUniquePermissionFromDraftToRejectedOnly() {
    Fire("update", CreateItem(Document, $"{{\"document_status\": {Rejected}}}", $"{{\"document_status\": {Draft}}}"));
    // Here only name changes and document_status stays Draft, so no request follows.
    Fire("update", CreateItem(Document, $"{{\"name\": \"new\", \"document_status\": {Draft}}}", $"{{\"name\": \"old\", \"document_status\": {Draft}}}"));

    var (requestLine, authorization, _) = Assert.Single(_backendListener.RequestList);
    Assert.Equal($"POST http://backend.example/api/security/setItemUniquePermission/{_id} HTTP/1.1", requestLine);
    Assert.Equal("token", authorization);
  }

  [Fact]
  public void BeforeDeleteRefusesWhileAnIssueIsNotClosed() {
    var item = CreateItem(Document, "{\"name\": \"Specification\"}");
    _backendListener.ResponseBody = $"[{ReferenceJson("ae7cf376-0098-4a76-b172-af0a0059978d")}, {ReferenceJson(Guid.NewGuid().ToString())}]";

    var exception = Assert.ThrowsAny<Exception>(() => Fire("delete", item));

    Assert.Contains("Specification", exception.Message);
    var (requestLine, _, body) = Assert.Single(_backendListener.RequestList);
    Assert.Equal($"POST http://backend.example/api/reference/getByDestination/{_id} HTTP/1.1", requestLine);
    // The body is the content type id list, holding only IssueReference.
    Assert.Equal($"[\"{IssueReference}\"]", body);
  }

  [Fact]
  public void BeforeDeletePassesWhenIssuesAreClosedAndFailsOnErrorAnswer() {
    var item = CreateItem(Document, "{\"name\": \"Specification\"}");
    _backendListener.ResponseBody = $"[{ReferenceJson("ae7cf376-0098-4a76-b172-af0a0059978d")}]";

    Fire("delete", item);

    _backendListener.StatusCode = 500;
    // An error status from the backend surfaces as HttpRequestException.
    Assert.Throws<HttpRequestException>(() => Fire("delete", item));
  }
}
