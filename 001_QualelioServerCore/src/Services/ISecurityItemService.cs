using System;
using System.Collections.Generic;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Services
{
    /// <summary>
    /// Per-item access rights: an item either inherits its rights or holds unique ones, switched by
    /// SetUniquePermission and RemoveUniquePermission.
    /// </summary>
    public interface ISecurityItemService
    {
        /// <summary>
        /// Включение уникальных прав у элемента
        /// </summary>
        /// <param name="itemId">ID элемента</param>
        /// <param name="copyPermission">true - если нужно скопировать права из основного элемента. false - если нужно добавить права создателя</param>
        void SetUniquePermission(Guid itemId, bool copyPermission);

        /// <summary>
        /// Отключение уникальных прав у элемента
        /// </summary>
        void RemoveUniquePermission(Guid itemId);

        /// <summary>
        /// Получить список прав пользователя для элемента
        /// Используются только для AccessLevelRole.Manual
        /// </summary>
        IReadOnlyList<IFieldValueList> GetUserPermissionList(Guid itemId, Guid userId);

        /// <summary>
        /// Получение права по ID
        /// </summary>
        /// <param name="permissionId"></param>
        IItem GetPermission(Guid permissionId);

        /// <summary>
        /// Grants one permission level to one principal on the item; every argument is an ID, so
        /// callers pass identifiers, not loaded objects.
        /// </summary>
        void AddPermission(Guid itemId, Guid principalId, Guid permissionLevelId);
    }
}
