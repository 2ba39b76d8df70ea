/*
 * After an item is updated, the code reacts only to a change of the document_status lookup. When
 * that status goes from the draft value to the rejected value, it posts to a permission endpoint
 * for the item's id with the session token. The public entry point splits the change-tracking
 * list, and the private overload makes the decision.
 */
using System.Net.Http.Headers;
using Qualelio.Server.Core.Models;
using Qualelio.Server.Core.Services;

namespace Qualelio.Server.External
{
    /// <summary>
    /// После обновления элемента.
    /// </summary>
    /// <param name="securityService">Сервис SecuritySession.</param>
    public class AfterUpdateReceiverService(
        ISecurityService securityService)
        : IItemEventReceiverAfterUpdateService
    {
        /// <summary>
        /// Сервис безопасности.
        /// </summary>
        private readonly ISecurityService _securityService = securityService;
        /// <summary>
        /// Отслеживаемое поле статуса.
        /// </summary>
        private readonly string _targetField = "document_status";

        /// <summary>
        /// Обработать событие.
        /// </summary>
        /// <param name="item">Элемент.</param>
        /// <param name="fieldValueList">Список значений полей.</param>
        public void Process(
            IItem item,
            IChangeTrackingFieldValueList fieldValueList)
        {
            // The change-tracking list is split into the pre-update field values and the names of
            // the fields that changed, which the private overload compares against the item's
            // current state.
            Process(
                item,
                fieldValueList.GetInitialFieldValueList(),
                fieldValueList.GetChangedFieldList());
        }

        /// <summary>
        /// Черновик.
        /// </summary>
        public static readonly Guid Draft = 
            new Guid("b9d061b1-7ce7-4756-8230-e502cfe3d8d8");
        /// <summary>
        /// Отклонен.
        /// </summary>
        public static readonly Guid Rejected =
            new Guid("14a46dee-9aa4-47a5-b2ae-7dfee7deefd5");
        /// <summary>
        /// Обработать событие.
        /// </summary>
        /// <param name="item">Элемент.</param>
        /// <param name="initialFieldValueList">Первоначальный список значений полей.</param>
        /// <param name="changedFieldList">Список измененных полей.</param>
        private void Process(
            IItem item,
            IFieldValueList initialFieldValueList,
            IReadOnlyList<string> changedFieldList)
        {
            // This check runs before any lookup is read, so updates that leave the status alone
            // exit here. Contains compares names by ordinal, case-sensitive equality.
            if (!changedFieldList.Contains(_targetField))
            {
                return;
            }

            // The old status comes from the pre-update values and the new one from the item
            // itself. For example, Draft then Rejected makes the call, while Rejected then Draft,
            // or Draft then any other status, does not.
            Guid initialStatusId = initialFieldValueList
                .GetLookupId(_targetField);
            Guid statusId = item.GetLookupId(_targetField);

            if (initialStatusId == Draft && statusId == Rejected)
            {
                var url = "http://backend.example/api/security/setItemUniquePermission" +
                    @"/" + item.Id;
                using (HttpClient httpClient = new HttpClient())
                {
                    using (HttpRequestMessage request =
                        new HttpRequestMessage(HttpMethod.Post, url))
                    {
                        request.Headers.Authorization =
                            new AuthenticationHeaderValue(
                                _securityService.SecuritySession.Token);

                        // No content is set, so the POST has an empty body. The response status is
                        // not inspected.
                        httpClient.Send(request);
                    }
                }
            }
        }
    }
}
