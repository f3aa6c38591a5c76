// STAND-IN: a plain replacement for Oracle.ManagedDataAccess.Client.OracleConnection. No Oracle
// server and no .NET Framework Oracle client are available here; this class only lets the Oracle
// data engine (007_Zalvalin) build, load and be chosen. Opening a connection always fails.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : DbConnection
    {
        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }
        public override string Database => string.Empty;
        public override string DataSource => string.Empty;
        public override string ServerVersion => string.Empty;
        public override ConnectionState State => ConnectionState.Closed;

        public override void Open()
        {
            throw new NotSupportedException("Oracle stand-in: no Oracle server can be reached from this build.");
        }

        public override void Close() { }
        public override void ChangeDatabase(string databaseName) => Open();
        public override DataTable GetSchema() => GetSchema("MetaDataCollections");
        public override DataTable GetSchema(string collectionName) => GetSchema(collectionName, new string[0]);

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            Open();
            return null;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            Open();
            return null;
        }

        protected override DbCommand CreateDbCommand()
        {
            Open();
            return null;
        }
    }
}

namespace Oracle.ManagedDataAccess.Types
{
    // 007 imports this namespace without using a type of it; a namespace exists only with a type.
    internal static class NamespaceMarker
    {
    }
}
