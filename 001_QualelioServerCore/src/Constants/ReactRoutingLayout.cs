/*
 * React route layout names, each equal to its own member name.
 */
namespace Qualelio.Server.Core.Constants;
public static class ReactRoutingLayout
{
	public const string This = nameof(This);
	public const string Blank = nameof(Blank);
}
