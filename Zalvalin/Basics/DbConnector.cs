/*
 * Wraps one open ADO.NET connection, chosen through DataConnection.Engine, with an optional
 * transaction that every command made by CreateCommand joins. The constructor opens the
 * connection. Commit ends the transaction, and Dispose rolls back a transaction still open before
 * it closes the connection. DbCursor wraps one command so that parameters can be added by name
 * before it runs.
 */
using System;
using System.Data.Common;

namespace Zalvalin.Basics
{
    public enum TransactionLevel
    {
        /// <summary>Every statement commits on its own.</summary>
        None,
        /// <summary>The work runs in one transaction that Commit ends; without it, it is rolled back.</summary>
        TransactionRequired
    }

    /// <summary>
    /// An open connection to a database through the data engine its DataConnection chooses.
    /// </summary>
    public class DbConnector : IDisposable
    {
        /// <summary>
        /// Uses the program's configured DataConnection, with no transaction.
        /// </summary>
        public DbConnector() : this(Config.Instanz.DataConnection) { }

        public DbConnector(TransactionLevel level) : this(Config.Instanz.DataConnection, level) { }

        public DbConnector(DataConnection dataConnection, TransactionLevel level = TransactionLevel.None)
        {
            DataConnection = dataConnection;
            Engine = dataConnection.Engine;
            // The engine lookup and Open happen here, so a missing engine or an unreachable
            // database throws from the constructor.
            Connection = Engine.CreateConnection(dataConnection.ConnectionString);
            Connection.Open();
            if (level == TransactionLevel.TransactionRequired)
                Transaction = Connection.BeginTransaction();
        }

        public DataConnection DataConnection { get; private set; }
        public IDataEngine Engine { get; private set; }
        public DbConnection Connection { get; private set; }
        public DbTransaction Transaction { get; private set; }

        public DbCommand CreateCommand(string sql)
        {
            DbCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            // This is null outside a transaction or after Commit, so such commands commit on their
            // own.
            command.Transaction = Transaction;
            return command;
        }

        public DbCursor CreateCursor(string sql)
        {
            return new DbCursor(CreateCommand(sql));
        }

        /// <summary>A table or column name in the engine's brackets.</summary>
        public string GetSqlName(string name)
        {
            // With the brackets "[" and "]", for example, Order becomes [Order].
            return Engine.LeftNameBracket + name + Engine.RightNameBracket;
        }

        public void Commit()
        {
            // Without an open transaction Commit does nothing. Afterwards Transaction is null, so
            // Dispose rolls nothing back and later commands run without a transaction.
            if (Transaction == null) return;
            Transaction.Commit();
            Transaction = null;
        }

        public void Dispose()
        {
            // Work never committed is rolled back before the connection is closed.
            if (Transaction != null)
            {
                Transaction.Rollback();
                Transaction = null;
            }
            Connection.Dispose();
        }
    }

    /// <summary>A command of a DbConnector that collects its parameters by name.</summary>
    public class DbCursor : IDisposable
    {
        public DbCursor(DbCommand command)
        {
            Command = command;
        }

        public DbCommand Command { get; private set; }

        public DbParameter AddWithValue(string name, object value)
        {
            DbParameter parameter = Command.CreateParameter();
            parameter.ParameterName = name;
            // A null value is sent as DBNull.Value, which ADO.NET needs for SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            Command.Parameters.Add(parameter);
            return parameter;
        }

        public DbDataReader ExecuteReader()
        {
            return Command.ExecuteReader();
        }

        public int ExecuteNonQuery()
        {
            return Command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Command.ExecuteScalar();
        }

        public void Dispose()
        {
            Command.Dispose();
        }
    }
}
