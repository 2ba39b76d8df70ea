/*
 * Before an item is deleted, deletion of a document that still has open issues is blocked. For a
 * document, the backend is asked for reference records pointing at this document, with the
 * IssueReference type id in the body. The source of each returned reference is then read. If any
 * source is an issue whose task_status id differs from the closed value, an exception is thrown,
 * which stops the delete. Items of other content types pass unchecked.
 */
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using Qualelio.Server.Core.Models;
using Qualelio.Server.Core.Services;

namespace Qualelio.Server.External
{
    /// <summary>
    /// Перед удалением элемента.
    /// </summary>
    /// <param name="securityService">Сервис SecuritySession.</param>
    class BeforeDeleteReceiverService(
        ISecurityService securityService)
        : IItemEventReceiverBeforeDeleteService
    {
        /// <summary>
        /// Сервис безопасности.
        /// </summary>
        private readonly ISecurityService _securityService = securityService;
        /// <summary>
        /// Тип материала "Документ".
        /// </summary>
        private readonly Guid Document = new Guid("6065b2ae-63e3-44aa-a92d-2d414c30f808");
        /// <summary>
        /// Тип материала "Замечания".
        /// </summary>
        private readonly Guid Issue = new Guid("8231527e-3cba-4cb3-8196-4e2b13db362c");
        /// <summary>
        /// Тип материала "Набор замечания".
        /// </summary>
        private readonly Guid IssueReference = new Guid("4bc42916-9e3c-4c96-a25d-8a1b9b4bbc35");
        /// <summary>
        /// Статус "Исправлено".
        /// </summary>
        private readonly Guid Closed  = new Guid("ae7cf376-0098-4a76-b172-af0a0059978d");

        /// <summary>
        /// Обработать событие.
        /// </summary>
        /// <param name="item">Элемент.</param>
        public void Process(IItem item)
        {
            // Для документа
            if (item.ContentTypeId == Document)
            {
                // Найти источник создавший этот документ
                // Взять из найденного источника замечания
                var url = "http://backend.example/api/reference/getByDestination" +
                    @"/" + item.Id;
                using (HttpClient httpClient = new HttpClient())
                {
                    using (HttpRequestMessage request =
                     new HttpRequestMessage(HttpMethod.Post, url))
                    {
                        request.Headers.Authorization =
                            new AuthenticationHeaderValue(
                                _securityService.SecuritySession.Token);

                        // The body is a JSON array whose only element is the IssueReference
                        // content type id, serialised from a one-item list of Guid.
                        request.Content = new StringContent(
                            JsonSerializer.Serialize(new List<Guid> { IssueReference }),
                            Encoding.UTF8,
                            "application/json");

                        // Waiting on the task makes this handler synchronous. A transport failure
                        // surfaces from Wait as an AggregateException.
                        Task<HttpResponseMessage> httpTask = httpClient.SendAsync(request);
                        httpTask.Wait();

                        // Reading the body starts here, but its Result is used only after
                        // EnsureSuccessStatusCode. A non-success status therefore throws
                        // HttpRequestException before any parsing.
                        Task<string> contentTask = httpTask.Result
                            .Content.ReadAsStringAsync();

                        httpTask.Result.EnsureSuccessStatusCode();

                        // The response must be a JSON array. A literal null leaves data null and
                        // skips the check, while any other non-array value makes EnumerateArray
                        // throw.
                        List<JsonElement?>? data = JsonSerializer.Deserialize<JsonElement?>(contentTask.Result)?
                            .EnumerateArray()
                            .Cast<JsonElement?>()
                            .ToList();

                        if (data != null)
                        {
                            // Every reference must have fieldValueMap.source. GetProperty throws
                            // KeyNotFoundException when either property is missing.
                            List<JsonElement> references = data.Where(r => r != null).Select(r => r.Value
                                .GetProperty("fieldValueMap")
                                .GetProperty("source")).ToList();

                            // A source counts as open when its content type is Issue and its
                            // task_status id is not Closed. For example, one issue source with any
                            // other status id gives a count of one and blocks the delete. The &&
                            // means non-issue sources never have their status read. Guid.Parse
                            // throws if an id is not a GUID string.
                            List<JsonElement> nonReadyIssue = references.Where(s =>
                                Guid.Parse(s.GetProperty("contentTypeId").ToString()) == Issue &&
                                Guid.Parse(s.GetProperty("fieldValueMap")
                                    .GetProperty("task_status")
                                    .GetProperty("id").ToString()) != Closed).ToList();

                            if (nonReadyIssue.Count > 0)
                            {
                                // Throwing is what stops the delete. The message names the
                                // document by its name field and says it has unclosed remarks.
                                throw new Exception(
                                    "У документа " +
                                    $"{item.GetValueAsString("name")}" +
                                    " есть не закрытые замечания.");
                            }
                        }
                    }
                }
            }
        }
    }
}
