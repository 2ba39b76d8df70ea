/*
 * Names the auth config file, an LDAP user filter whose {0} slot matches either account or
 * principal name, and the mail attribute.
 */
namespace Qualelio.Server.Core.Constants;

public static class Authentication
{
	public const string Cfg = "auth.json";
	public const string LdapFilter = "(&(objectClass=user)(|(sAMAccountName={0})(userPrincipalName={0})))";
	public const string LdapEmailAttribute = "mail";
}
