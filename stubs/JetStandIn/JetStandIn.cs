// Stand-in for Microsoft Jet (Access .mdb) through ADO.NET, which Mono cannot provide: a
// DbProviderFactory, registered in App.config, whose connection takes Jet's connection string,
// keeps the file that its Data Source names as an SQLite database (Mono.Data.Sqlite), and hands
// on Jet SQL that SQLite rejects in SQLite's form. A missing database is made from the schema
// file of the same name in the Database folder beside the program (Master_BEM.mdb from
// Database/Master_BEM.sql).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetStandIn
{
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        public override DbConnection CreateConnection()
        {
            return new JetConnection();
        }
    }

    public sealed class JetConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = "";
        private string dataSource = "";

        /// <summary>
        /// Jet's "Provider=...;Data Source=folder\file.mdb": the Data Source, backslashes turned
        /// into slashes, becomes the SQLite file.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
                jet.ConnectionString = connectionString;
                object source;
                dataSource = jet.TryGetValue("Data Source", out source) ? source.ToString().Replace('\\', '/') : "";
                inner.ConnectionString = "Data Source=" + dataSource;
            }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return dataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }

        public override void Open()
        {
            // Jet's Open fails when the .mdb file does not exist, but this stub makes the file
            // instead. The check comes before inner.Open because opening SQLite creates the file.
            // The new file then gets the schema script of the same name from the Database folder.
            bool isNew = !File.Exists(dataSource);
            inner.Open();
            if (isNew)
            {
                string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", Path.GetFileNameWithoutExtension(dataSource) + ".sql");
                using (SqliteCommand command = inner.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(schema);
                    command.ExecuteNonQuery();
                }
            }
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new JetCommand(inner.CreateCommand(), this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class JetCommand : DbCommand
    {
        private static readonly Regex JetDelete = new Regex(@"^\s*DELETE\s+\S.*?\s+FROM\s", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly SqliteCommand inner;
        private DbConnection connection;

        public JetCommand(SqliteCommand inner, DbConnection connection)
        {
            this.inner = inner;
            this.connection = connection;
        }

        /// <summary>
        /// Jet's "DELETE * FROM t" (or "DELETE fields FROM t") is handed on as "DELETE FROM t".
        /// </summary>
        public override string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value == null ? null : JetDelete.Replace(value, "DELETE FROM "); }
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return false; } set { } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return inner.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
