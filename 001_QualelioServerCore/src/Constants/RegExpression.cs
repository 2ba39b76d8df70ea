/*
 * Assembly file patterns and name prefixes. Despite the class name, these are wildcard globs and
 * plain text, not regular expressions.
 */
namespace Qualelio.Server.Core.Constants;
public static class RegExpression
{
	public const string Dll = "*.dll";
	public const string WebDll = ".Web";
	/// <summary>
	/// This evaluates to "Qualelio.Server.*.dll".
	/// </summary>
	public const string QualelioServerDll = nameof(Qualelio) + "." + nameof(Server) + ".*.dll";
	/// <summary>
	/// Evaluates to "Qualelio.Server.", the prefix shared by the server assemblies.
	/// </summary>
	public const string QualelioServer = nameof(Qualelio) + "." + nameof(Server) + ".";
}
