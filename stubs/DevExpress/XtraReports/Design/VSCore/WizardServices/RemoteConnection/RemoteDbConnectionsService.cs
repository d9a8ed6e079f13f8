// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection.RemoteDbConnectionsService: the SQL wizard's back end. It opens the connections the designer gives (by provider key and connection string, or by parameters) through ADO.NET and keeps them by id; the names of tables, views and procedures are read from the connection's schema collections, their columns from the schema of their results; queries and procedures run on it. A provider the program ships (SQLite, PostgreSQL) that the machine does not register is loaded from its library. A provider whose library is not here, or a server that can't be reached, answers with its error.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;

namespace DevExpress.XtraReports.Design.VSCore.WizardServices.RemoteConnection
{
    public class RemoteDbConnectionsService
    {
        /// <summary>The ADO.NET provider of each provider key the wizard names; another key is taken as a provider's invariant name.</summary>
        static readonly Dictionary<string, string> invariantNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["MSSqlServer"] = "System.Data.SqlClient", ["Postgres"] = "Npgsql", ["MySql"] = "MySql.Data.MySqlClient",
            ["Oracle"] = "Oracle.ManagedDataAccess.Client", ["SQLite"] = "System.Data.SQLite",
        };
        /// <summary>The factories of the providers the program ships, for a machine whose configuration does not register them: their library is loaded as the project's assemblies are.</summary>
        static readonly Dictionary<string, string> factoryTypes = new Dictionary<string, string>
        {
            ["System.Data.SQLite"] = "System.Data.SQLite.SQLiteFactory, System.Data.SQLite", ["Npgsql"] = "Npgsql.NpgsqlFactory, Npgsql",
        };
        readonly ConcurrentDictionary<int, DbConnection> connections = new ConcurrentDictionary<int, DbConnection>();
        int lastId;

        static DbProviderFactory Factory(string providerKey)
        {
            string name = invariantNames.TryGetValue(providerKey ?? "", out string invariant) ? invariant : providerKey;
            if (!factoryTypes.TryGetValue(name ?? "", out string factory) || DbProviderFactories.GetFactoryClasses().Select("InvariantName = '" + name + "'").Length > 0)
                return DbProviderFactories.GetFactory(name);
            return (DbProviderFactory)Type.GetType(factory, true).GetField("Instance").GetValue(null);
        }
        DbConnection Get(int connectionId) =>
            connections.TryGetValue(connectionId, out DbConnection connection) ? connection : throw new ArgumentException("Unknown connection " + connectionId + ".");
        DbConnection Opened(int connectionId)
        {
            DbConnection connection = Get(connectionId);
            if (connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        /// <summary>Creates the connection and opens it; one that can't be opened is dropped and its error goes back.</summary>
        public int CreateConnection(string providerKey, string connectionString, AutoCreateOption autoCreateOption)
        {
            DbConnection connection = Factory(providerKey).CreateConnection();
            connection.ConnectionString = connectionString;
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            int id = Interlocked.Increment(ref lastId);
            connections[id] = connection;
            return id;
        }
        public int CreateConnectionByParameters(string providerKey, Dictionary<string, string> parameters, AutoCreateOption autoCreateOption)
        {
            DbConnectionStringBuilder builder = Factory(providerKey).CreateConnectionStringBuilder();
            foreach (KeyValuePair<string, string> parameter in parameters ?? new Dictionary<string, string>())
                builder[parameter.Key] = parameter.Value;
            return CreateConnection(providerKey, builder.ConnectionString, autoCreateOption);
        }
        public string GetConnectionString(int connectionId) => Get(connectionId).ConnectionString;
        public void SetConnectionString(int connectionId, string connectionString)
        {
            DbConnection connection = Get(connectionId);
            connection.Close();
            connection.ConnectionString = connectionString;
        }
        public ConnectionState GetConnectionState(int connectionId) => Get(connectionId).State;
        public void OpenConnection(int connectionId) => Opened(connectionId);
        public void CloseConnection(int connectionId) => Get(connectionId).Close();
        public string DbConnectionGetDatabase(int connectionId) => Get(connectionId).Database;

        /// <summary>The databases of a server, read over a connection made of the given server, port, user (none: the system's login) and further "key=value" arguments.</summary>
        public string[] GetDatabases(string providerKey, string server, int port, string userId, string password, string[] additionalArgs)
        {
            DbProviderFactory factory = Factory(providerKey);
            DbConnectionStringBuilder builder = factory.CreateConnectionStringBuilder();
            if (factory is SqlClientFactory)
                builder["Data Source"] = port > 0 ? server + "," + port : server;
            else
            {
                builder["Server"] = server;
                if (port > 0)
                    builder["Port"] = port;
            }
            if (string.IsNullOrEmpty(userId))
                builder["Integrated Security"] = true;
            else
            {
                builder["User ID"] = userId;
                builder["Password"] = password;
            }
            foreach (string[] pair in (additionalArgs ?? new string[0]).Select(a => a.Split(new[] { '=' }, 2)).Where(p => p.Length == 2))
                builder[pair[0].Trim()] = pair[1].Trim();
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = builder.ConnectionString;
                connection.Open();
                return Names(connection.GetSchema("Databases"), "database_name", null);
            }
        }

        /// <summary>The names in a schema collection (its name column, else its first), of the asked names only when some are asked.</summary>
        static string[] Names(DataTable schema, string column, string[] only, Func<DataRow, bool> where = null)
        {
            int index = schema.Columns.Contains(column) ? schema.Columns[column].Ordinal : 0;
            return schema.Rows.Cast<DataRow>().Where(r => where == null || where(r)).Select(r => Convert.ToString(r[index]))
                .Where(n => only == null || only.Length == 0 || only.Contains(n)).ToArray();
        }
        static bool IsView(DataRow row) => row.Table.Columns.Contains("TABLE_TYPE") && Convert.ToString(row["TABLE_TYPE"]).IndexOf("VIEW", StringComparison.OrdinalIgnoreCase) >= 0;
        string[] TableNames(int connectionId, string[] only) => Names(Opened(connectionId).GetSchema("Tables"), "TABLE_NAME", only, r => !IsView(r));
        string[] ViewNames(int connectionId, string[] only) => Names(Opened(connectionId).GetSchema("Views"), "TABLE_NAME", only);

        public DBTable[] GetTables(int connectionId, string[] tableList) => TableNames(connectionId, tableList).Select(n => new DBTable { Name = n }).ToArray();
        public DBTable[] GetViews(int connectionId, string[] viewList) => ViewNames(connectionId, viewList).Select(n => new DBTable { Name = n }).ToArray();
        public DBStoredProcedure[] GetProcedures(int connectionId, string[] procedureList) =>
            Names(Opened(connectionId).GetSchema("Procedures"), "ROUTINE_NAME", procedureList).Select(n => new DBStoredProcedure { Name = n }).ToArray();
        /// <summary>The given tables and views with their columns, read from the schema of a query of all their columns.</summary>
        public DBTable[] LoadColumns(int connectionId, DBTable[] tables)
        {
            DbCommandBuilder names = DbProviderFactories.GetFactory(Opened(connectionId)).CreateCommandBuilder();
            foreach (DBTable table in tables)
                using (DbCommand command = Command(connectionId, "SELECT * FROM " + names.QuoteIdentifier(table.Name), null))
                    table.Columns = Columns(command);
            return tables;
        }
        public DBSchema GetSchema(int connectionId, SchemaLoadingMode schemaLoadingMode) => new DBSchema
        {
            TableNames = schemaLoadingMode == SchemaLoadingMode.StoredProcedures ? new string[0] : TableNames(connectionId, null).Concat(ViewNames(connectionId, null)).ToArray()
        };

        DbCommand Command(int connectionId, string text, ConnectionOptions options, CommandType type = CommandType.Text)
        {
            DbCommand command = Opened(connectionId).CreateCommand();
            command.CommandText = text;
            command.CommandType = type;
            if (options != null && options.CommandTimeout > 0)
                command.CommandTimeout = options.CommandTimeout;
            return command;
        }
        /// <summary>The values of the result's columns (the asked ones, else all), a list of texts per column.</summary>
        static List<List<string>> ReadColumns(DbCommand command, CancellationToken token, Func<DbDataReader, int[]> columns)
        {
            using (token.Register(command.Cancel))
            using (DbDataReader reader = command.ExecuteReader())
            {
                int[] ordinals = columns(reader);
                var result = ordinals.Select(_ => new List<string>()).ToList();
                while (reader.Read())
                    for (int i = 0; i < ordinals.Length; i++)
                        result[i].Add(reader.IsDBNull(ordinals[i]) ? null : Convert.ToString(reader.GetValue(ordinals[i])));
                return result;
            }
        }
        static int[] AllOrNamed(DbDataReader reader, IEnumerable<string> names) =>
            names == null || !names.Any() ? Enumerable.Range(0, reader.FieldCount).ToArray() : names.Select(reader.GetOrdinal).ToArray();

        public ColumnarData SelectData(int connectionId, CancellationToken cancellationToken, Query query, ColumnDescription[] columns, ConnectionOptions connectionOptions)
        {
            using (DbCommand command = Command(connectionId, query.Sql, connectionOptions))
                return new ColumnarData { Columns = ReadColumns(command, cancellationToken, r => AllOrNamed(r, columns?.Select(c => c.Name))) };
        }
        public List<List<string>> ColumnarDataLoaderReadColumn(int connectionId, Query query, ConnectionOptions connectionOptions, int columnCount)
        {
            using (DbCommand command = Command(connectionId, query.Sql, connectionOptions))
                return ReadColumns(command, CancellationToken.None, r => Enumerable.Range(0, Math.Min(columnCount, r.FieldCount)).ToArray());
        }
        /// <summary>The names and types of the query's columns (the asked ones, else all), read without running it for rows.</summary>
        public ColumnDescription[] SelectSchema(int connectionId, Query query, string[] columns, ConnectionOptions connectionOptions)
        {
            using (DbCommand command = Command(connectionId, query.Sql, connectionOptions))
            using (DbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                return AllOrNamed(reader, columns).Select(i => new ColumnDescription { Name = reader.GetName(i), TypeName = reader.GetFieldType(i).FullName }).ToArray();
        }
        public ColumnarData ExecuteStoredProcedure(int connectionId, CancellationToken cancellationToken, string sprocName, ConnectionOptions connectionOptions, OperandParameter[] parameters)
        {
            using (DbCommand command = Command(connectionId, sprocName, connectionOptions, CommandType.StoredProcedure))
            {
                foreach (OperandParameter parameter in parameters ?? new OperandParameter[0])
                    AddParameter(command, parameter.ParameterName, parameter.Value);
                return new ColumnarData { Columns = ReadColumns(command, cancellationToken, r => AllOrNamed(r, null)) };
            }
        }
        /// <summary>The columns of the procedure's result, read from its schema without running it for rows.</summary>
        public DBStoredProcedureResultSet GetStoredProcedureTableSchema(int connectionId, string procedureName, QueryParameter[] parameters, ConnectionOptions connectionOptions)
        {
            using (DbCommand command = Command(connectionId, procedureName, connectionOptions, CommandType.StoredProcedure))
            {
                foreach (QueryParameter parameter in parameters ?? new QueryParameter[0])
                    AddParameter(command, parameter.Name, parameter.Value);
                return new DBStoredProcedureResultSet { Columns = Columns(command) };
            }
        }
        /// <summary>The names and types of the command's result columns, from the reader's schema.</summary>
        static List<DBColumn> Columns(DbCommand command)
        {
            using (DbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                return Enumerable.Range(0, reader.FieldCount)
                    .Select(i => new DBColumn { Name = reader.GetName(i), TypeName = reader.GetFieldType(i).FullName, DBTypeName = reader.GetDataTypeName(i) }).ToList();
        }
        static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        object Scalar(int connectionId, string sql, ConnectionOptions options = null)
        {
            using (DbCommand command = Command(connectionId, sql, options))
                return command.ExecuteScalar();
        }

        public string OracleConnectionProviderGetCurrentUser(int connectionId) => Convert.ToString(Scalar(connectionId, "SELECT USER FROM DUAL"));
        /// <summary>Whether the user may read the system's list of users.</summary>
        public bool OracleConnectionProviderCheckSysUsers(int connectionId)
        {
            Opened(connectionId);
            try
            {
                Scalar(connectionId, "SELECT COUNT(*) FROM SYS.USER$");
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }
        /// <summary>Table names are case-sensitive where the server keeps them as written (lower_case_table_names 0).</summary>
        public bool MySqlConnectionIsCaseSensitive(int connectionId, ConnectionOptions connectionOptions) =>
            Convert.ToInt32(Scalar(connectionId, "SELECT @@lower_case_table_names", connectionOptions)) == 0;
    }
}
