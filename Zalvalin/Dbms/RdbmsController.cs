using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    public enum ActionMode
    {
        /// <summary>A step is reported.</summary>
        Execute,
        /// <summary>A step failed; the handler answers Retry, Ignore or Cancel.</summary>
        Failed,
        Retry,
        Ignore,
        Cancel
    }

    public enum UpgradeMode
    {
        RealUpgrade,
        Script
    }

    /// <summary>What one step of the controller reports to its Action and Ignored handlers.</summary>
    public class RdbmsActionEventArgs : CancelEventArgs
    {
        public ActionMode Action { get; set; }
        public string Comments { get; set; } = string.Empty;
        public int StepPosition { get; set; }
        public int StepCount { get; set; }
        public int Changes { get; set; }
    }

    public delegate void RdbmsActionEventHandler(RdbmsController sender, RdbmsActionEventArgs e);

    /// <summary>
    /// Runs the schema tool's work on one database: schema export, upgrade from schema XML, and
    /// the export and import of a table's rows.
    /// </summary>
    public partial class RdbmsController : IDisposable
    {
        public event RdbmsActionEventHandler Action;
        public event RdbmsActionEventHandler Ignored;

        public string ConnectionString { get; set; }

        /// <summary>The data engine's name; empty chooses the SQL Server vendor.</summary>
        public string Provider { get; set; }

        public List<string> SchemaFiles { get; private set; } = new List<string>();

        public string SchemaFile
        {
            get { return SchemaFiles.FirstOrDefault(); }
        }

        public string OutputFile { get; set; }

        public DataConnection DataConnection
        {
            get { return new DataConnection(ConnectionString) { Provider = Provider }; }
        }

        /// <summary>Schema files separated by ';'.</summary>
        public void SetSchemaFile(string files)
        {
            SchemaFiles = (files ?? string.Empty).Split(';').Where(f => f.Trim().Length > 0).Select(f => f.Trim()).ToList();
        }

        public void SetParameters(CommandArgs args)
        {
            Provider = args.Provider;
            ConnectionString = args.ConnectionString;
            if (ConnectionString == null && args.ServerName != null)
            {
                var builder = new SqlConnectionStringBuilder { DataSource = args.ServerName, InitialCatalog = args.DatabaseName ?? string.Empty };
                if (args.IntegratedSecurity) builder.IntegratedSecurity = true;
                else
                {
                    builder.UserID = args.UserId ?? string.Empty;
                    builder.Password = args.Password ?? string.Empty;
                }
                ConnectionString = builder.ConnectionString;
            }
            if (args.SchemaFile != null) SetSchemaFile(args.SchemaFile);
            OutputFile = args.OutputFile;
        }

        /// <summary>Reads the database's schema; tableName limits it to one table.</summary>
        public DatabaseModel ReadModel(DbConnector conn, string tableName = null)
        {
            var factory = (DatabaseFactory)conn.Engine.CreateFactory();
            return factory.Read(new UpgradeWrapper { Connection = conn, Mode = ReadDbmsMode.ALL_SCHEMAS, TableName = tableName });
        }

        /// <summary>Writes the database's schema to SchemaFile.</summary>
        public void Export()
        {
            using (var conn = new DbConnector(DataConnection))
            {
                DatabaseModel model = ReadModel(conn);
                model.ExportRdbms(SchemaFile);
                OnAction(ActionMode.Execute, "Schema of " + model.Tables.Count + " tables written to " + SchemaFile, 1, 1);
            }
        }

        /// <summary>Raises Action for one step and returns what its handlers answered.</summary>
        protected RdbmsActionEventArgs OnAction(ActionMode mode, string comments, int position, int count, int changes = 0)
        {
            var e = new RdbmsActionEventArgs { Action = mode, Comments = comments, StepPosition = position, StepCount = count, Cancel = mode == ActionMode.Failed, Changes = changes };
            Action?.Invoke(this, e);
            if (e.Action == ActionMode.Ignore) Ignored?.Invoke(this, e);
            return e;
        }

        public void Dispose()
        {
        }
    }
}
