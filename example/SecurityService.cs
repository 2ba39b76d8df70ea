/*
 * Hands the loaded modules an ISecurityService with one fixed session whose Token is the string
 * passed to the constructor; every other member of the service and of its session throws
 * NotSupportedException.
 */
using Qualelio.Server.Core.Models;
using Qualelio.Server.Core.Services;

namespace Qualelio.Server.Example
{
    /// <summary>
    /// What the host hands the module: a session carrying the token. Members that the module never
    /// calls throw.
    /// </summary>
    public class SecurityService(string token) : ISecurityService
    {
        /// <summary>
        /// Only Token is readable; a receiver touching the session's user, expiry or status fails.
        /// </summary>
        private class Session(string token) : ISecuritySession
        {
            public string Token { get; } = token;

            public Guid Id => throw new NotSupportedException();
            public IUser User => throw new NotSupportedException();
            public DateTime Expires => throw new NotSupportedException();
            public SecuritySessionStatusType Status => throw new NotSupportedException();
            public IReadOnlyList<IFieldValueList> LoginTypeList => throw new NotSupportedException();
            public int RequireLoginInactivityTimeoutMinuteCount => throw new NotSupportedException();
        }

        /// <summary>
        /// Built once from the primary constructor's token, so every read returns the same session.
        /// </summary>
        public ISecuritySession SecuritySession { get; } = new Session(token);

        /// <summary>
        /// A module calling any of these fails with NotSupportedException, which Program prints as
        /// that receiver's error message.
        /// </summary>
        public bool IsLoogedIn() => throw new NotSupportedException();
        public IUser User => throw new NotSupportedException();
        public void Impersonate(Guid userId) => throw new NotSupportedException();
        public void Impersonate(string login) => throw new NotSupportedException();
        public ISecuritySession InitSession(string token) => throw new NotSupportedException();
        public ISecuritySession Login(IFieldValueList fieldValueList) => throw new NotSupportedException();
        public ISecuritySession TwoFactorLogin(string code) => throw new NotSupportedException();
        public void CheckPermission(Guid id, string permissionCode) => throw new NotSupportedException();
        public IReadOnlyList<string> GetItemPermissionList(Guid id) => throw new NotSupportedException();
        public IUser GetUserById(Guid id) => throw new NotSupportedException();
        public ISecuritySession SetSessionStatus(SecuritySessionStatusType status) => throw new NotSupportedException();
    }
}
