/*
 * Settings for connecting to an LDAP directory: domain, container, account credentials and
 * authentication type, all required in the initializer.
 */
namespace Qualelio.Server.Core.Models
{
    public class Ldap
    {
        public required string DomainName { get; init; }

        public required string Container { get; init; }

        public required string UserName { get; init; }

        public required string Password { get; init; }

        public required string AuthType { get; init; }
    }
}
