/*
 * Describes Oracle to the data layer: the managed driver type, vendor name, SQL dialect details
 * and how connections and the schema factory are created. Identifiers get no brackets, there is no
 * lock hint, and parameters use a ':' placeholder with no name prefix.
 */
using System;
using System.Data.Common;

namespace Zalvalin.Basics
{
  using Zalvalin.Dbms;
  [DataEngine]
  public class OracleDataEngine : IDataEngine
  {
    public System.Type Driver { get { return typeof( Oracle.ManagedDataAccess.Client.OracleConnection ); } set {} }
    public System.String DriverName { get { return "Oracle.ManagedDataAccess.Client.OracleConnection"; } set {} }
    public System.String Name { get => "Oracle"; set {} }
    public DatabaseVendor Vendor { get => DatabaseVendor.ORACLE; set {} }
    public string LeftNameBracket { get => ""; }
    public string RightNameBracket { get => ""; }
    public string NoLock{ get => ""; }
    public string PlaceHolder { get => ":"; }
    public string ParamNamePrefix { get => ""; }

    public DbConnection CreateConnection( System.String connString ) { Oracle.ManagedDataAccess.Client.OracleConnection r = new Oracle.ManagedDataAccess.Client.OracleConnection( connString ); return r; }
    public System.Object CreateFactory() { return new Zalvalin.Dbms.OracleDatabaseFactory(); }
    public DataConnection ToDataConnection( System.String connString ) { var x = new DataConnection() { Vendor = Vendor, ConnectionString = connString, Provider = Name }; return x; }

    public void RenderSql( SqlWhereClause where )
    {
      // Rewrites '@'-style parameters for Oracle: a clause "ID = @ID" becomes "ID = :ID", and a
      // parameter named "@ID" becomes "ID"; names that do not start with '@' stay as they are.
      if( Zeichen.IndexOf( where.Clause, "@" ) >= 0 ) where.Clause = where.Clause.Replace( "@", PlaceHolder );
      if( where.Parameters != null ) foreach( SqlParameter p in where.Parameters ) if( p.Name[ 0 ] == '@' ) p.Name = p.Name.Substring( 1 );
    }
  }
}
