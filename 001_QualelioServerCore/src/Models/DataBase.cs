using System.Collections.Generic;

namespace Qualelio.Server.Core.Models
{
    /// <summary>
    /// Database and file storage settings, filled once from configuration through init-only
    /// properties.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// The name of NHibernate implementation of IDriver that is provider for database.
        /// Available values:
        /// <see cref="NHibernate.Driver.SqlClientDriver"/>
        /// <see cref="global::NHibernate.Driver.MySqlDataDriver"/>
        /// <see cref="global::NHibernate.Driver.NpgsqlDriver"/>
        /// </summary>
        public string ProviderName { get; init; }

        /// <summary>
        /// The connection string of database.
        /// Format depends on a particular database:
        /// for MSSQL: https://www.connectionstrings.com/sql-server/
        /// for Postgres: https://www.connectionstrings.com/postgresql/
        /// for MySql: https://www.connectionstrings.com/mysql/
        /// </summary>
        public required string ConnectionString { get; init; }

        /// <summary>
        /// Folder where stored files are kept.
        /// </summary>
        public required string FileStoragePath { get; init; }

        /// <summary>
        /// Folder for temporary files.
        /// </summary>
        public required string TempPath { get; init; }

        public int MaxStorageFileCount { get; init; }

        public int MaxPoolStorageCount { get; init; }

        /// <summary>
        /// Extra settings passed on as name and value pairs. The list may hold the same key more
        /// than once.
        /// </summary>
        public required IList<KeyValuePair<string, string>> Properties { get; init; }
    }
}
