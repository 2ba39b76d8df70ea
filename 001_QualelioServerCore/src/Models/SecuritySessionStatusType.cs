/*
 * Session states. 0 is Invalid, so a default value reads as invalid.
 */
namespace Qualelio.Server.Core.Models;

public enum SecuritySessionStatusType
{
	Invalid = 0,
	Active = 1,
	TwoFactorAuthenticationRequired = 2,
	PasswordInitRequired = 3,
	PasswordChangeRequired = 4,
}
