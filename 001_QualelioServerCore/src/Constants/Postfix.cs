/*
 * Name suffixes. Service and Field equal their member names via nameof.
 */
namespace Qualelio.Server.Core.Constants;
public static class Postfix
{
	public const string Service = nameof(Service);
	public const string Field = nameof(Field);
	public const string Lookup = "_lookup";
}
