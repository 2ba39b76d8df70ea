/*
 * Three cache region names, each string equal to its member name.
 */
namespace Qualelio.Server.Core.CacheConstants
{
	public static class Region
	{
		public const string Database = "Database";
		public const string Session = "Session";
		public const string Config = "Config";
	}
}
