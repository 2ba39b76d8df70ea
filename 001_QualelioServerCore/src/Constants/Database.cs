/*
 * Database file names, config keys and the audit table name, plus an integer update interval of
 * 2000 for the session factory.
 */
namespace Qualelio.Server.Core.Constants;
public static class Database
{
	/// <summary>
	/// Mapping file suffix, so a file such as "List.hbm.xml" ends with it.
	/// </summary>
	public const string MappingFileExtension = ".hbm.xml";
	public const string SqlQueryFunctionHelper = "SqlQueryFunctionHelper";
	public const string ListItemsCreateScriptFileName = "ListItemsCreate.sql";
	public const string ListItemAuditUpdateTriggerFileName = "ListItemAuditUpdateTrigger.sql";
	public const string ListItemsCreateAddTriggerOnUpdateScriptFileName = "ListItemsCreate_AddTriggerOnUpdate.sql";
	public const string ConnectionStringConfigKey = "connection.connection_string";
	public const string DataBaseCfg = "db.json";
	public const int SessionFactoryUpdateInterval = 2000;
	public const string AuditTableName = "audit";
}
