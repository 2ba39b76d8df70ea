using System;
using System.Collections.Generic;
using Qualelio.Server.Core.Models;

namespace Qualelio.Server.Core.Services
{
    /// <summary>
    /// Identity and session contract; User and SecuritySession describe whoever is current, and
    /// Impersonate can change that.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// The member name is spelled this way in the contract; renaming it breaks every
        /// implementer and caller.
        /// </summary>
        bool IsLoogedIn();

        /// <summary>
        /// Текущй пользователь
        /// </summary>
        IUser User { get; }

        ISecuritySession SecuritySession { get; }

        /// <summary>
        /// Выполнение действий от имени пользователя
        /// </summary>
        /// <param name="userId"></param>
        void Impersonate(Guid userId);

        /// <summary>
        /// Login-based overload; the Guid overload above identifies the user by ID instead.
        /// </summary>
        void Impersonate(string login);

        /// <summary>
        /// Создание сессии
        /// </summary>
        /// <param name="token"></param>
        ISecuritySession InitSession(string token);

        /// <summary>
        /// Авторизация по api-ключу
        /// </summary>
        ISecuritySession Login(IFieldValueList fieldValueList);

        /// <summary>
        /// Second login step; unlike Login it receives only the code and no field values.
        /// </summary>
        ISecuritySession TwoFactorLogin(string code);

        /// <summary>
        /// Состояние авторизации и прав
        /// </summary>
        void CheckPermission(Guid id, string permissionCode);

        /// <summary>
        /// Коды прав пользователя для элемента
        /// </summary>
        IReadOnlyList<string> GetItemPermissionList(Guid id);

        /// <summary>
        /// Получение пользователя по ID
        /// Работать только через сервис - т.к. он подгружает все зависимости и выполняет проверки доступа
        /// </summary>
        IUser GetUserById(Guid id);

        /// <summary>
        /// Обновление сессии
        /// </summary>
        /// <param name="status"></param>
        public ISecuritySession SetSessionStatus(SecuritySessionStatusType status);
    }
}
