/*
 * Builds dotted configuration keys for password and session policy settings. Each key joins the
 * namespace parts Security, Authentication and Password with its own member name, all at compile
 * time through nameof.
 */
namespace Qualelio.Server.Core.CfgConstants.Security.Authentication
{
	public static class Password
	{
		/// <summary>
		/// Evaluates to "Security.Authentication.Password.MinLength". Renaming this member, or any
		/// namespace part used in nameof, changes the key text itself.
		/// </summary>
		public const string MinLength = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MinLength);
		public const string MaxLength = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MaxLength);
		public const string ExpireDayCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(ExpireDayCount);
		public const string MinDigitCharCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MinDigitCharCount);
		public const string MinLowerCaseCharCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MinLowerCaseCharCount);
		public const string MinUpperCaseCharCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MinUpperCaseCharCount);
		public const string MinSpecialCharCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(MinSpecialCharCount);
		public const string HistoryCheckCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(HistoryCheckCount);
		/// <summary>
		/// The two-factor and timeout keys also sit under the Password segment, so they read as
		/// "Security.Authentication.Password.TwoFactorAuthenticationEnabled" and so on.
		/// </summary>
		public const string TwoFactorAuthenticationEnabled = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(TwoFactorAuthenticationEnabled);
		public const string SessionInactivityTimeoutMinuteCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(SessionInactivityTimeoutMinuteCount);
		public const string RequireLoginInactivityTimeoutMinuteCount = nameof(Security) + "." + nameof(Authentication) + "." + nameof(Password) + "." + nameof(RequireLoginInactivityTimeoutMinuteCount);
	}
}
