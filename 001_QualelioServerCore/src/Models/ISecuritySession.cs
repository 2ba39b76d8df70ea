/*
 * Login session holding user, token, expiry, status, login types and an inactivity timeout in
 * minutes.
 */
namespace Qualelio.Server.Core.Models;

public interface ISecuritySession
{
	Guid Id { get; }
	IUser User { get; }
	string Token { get; }
	DateTime Expires { get; }
	SecuritySessionStatusType Status { get; }
	IReadOnlyList<IFieldValueList> LoginTypeList { get; }
	public int RequireLoginInactivityTimeoutMinuteCount { get; }
}
