/*
 * Request header names: Authorization is the standard HTTP header, and scope is a custom one.
 */
namespace Qualelio.Server.Core
{
    public static class HeaderConstants
    {
        public const string AuthorizationToken = "Authorization";

        public const string Scope = "scope";
    }
}
