/*
 * PostgreSQL query listing every column name of tables in the public schema.
 */
namespace Qualelio.Server.Core.Constants;
public static class QueryString
{
	public const string SqlSelectExistColumnListQueryPostgres = "SELECT column_name FROM information_schema.columns where table_schema = 'public'";
}
