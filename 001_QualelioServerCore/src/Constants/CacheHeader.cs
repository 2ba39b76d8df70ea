/*
 * Cache-Control header allowing public caching for 2592000 seconds, which is 30 days.
 */
namespace Qualelio.Server.Core.Constants;

public static class CacheHeader
{
	public const string CacheControl = "Cache-Control";
	public const string CacheControlValue = "public,max-age=2592000";
}
