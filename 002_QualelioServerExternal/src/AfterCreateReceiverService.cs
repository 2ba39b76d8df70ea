/*
 * After an item is created, a document-typed item triggers a POST to an external publish endpoint
 * for that item's id. The request carries an empty JSON object and the current session token.
 * Items of any other content type are ignored.
 */
using Qualelio.Server.Core.Models;
using Qualelio.Server.Core.Services;
using System.Net.Http.Headers;
using System.Text;

namespace Qualelio.Server.External
{
    /// <summary>
    /// После создания элемента.
    /// </summary>
    /// <param name="securityService">Сервис SecuritySession.</param>
    class AfterCreateReceiverService(
        ISecurityService securityService)
        : IItemEventReceiverAfterCreateService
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
        /// Обработать событие.
        /// </summary>
        /// <param name="item">Элемент.</param>
        public void Process(IItem item)
        {
            // Документ
            if (item.ContentTypeId == Document)
            {
                // The item id is the last path segment, so the endpoint learns which document to
                // publish from the URL alone and the body carries nothing.
                var url = "http://backend.example/api/document/publish" +
                    @"/" + item.Id;
                using (HttpClient httpClient = new HttpClient())
                {
                    using (HttpRequestMessage request =
                     new HttpRequestMessage(HttpMethod.Post, url))
                    {
                        // The single-argument constructor sets the header scheme, so the
                        // Authorization value is exactly the session token with no prefix.
                        request.Headers.Authorization =
                         new AuthenticationHeaderValue(
                           _securityService.SecuritySession.Token);
                        request.Content = new StringContent(
                         "{}", Encoding.UTF8, "application/json");
                        // Send blocks until the response arrives. Its status is not read, so only
                        // exceptions from the send itself reach the caller.
                        httpClient.Send(request);
                    }
                }
            }
        }
    }
}
