/*
 * Table handling for Oracle: SQL names come from the connection's name rendering, and CorrectTypes
 * widens NUMBER key columns to bigint.
 */
namespace Zalvalin.Dbms
{
  using Zalvalin.Basics;
  using Oracle.ManagedDataAccess.Client;
  using Oracle.ManagedDataAccess.Types;

  public class OracleTableFactory : TableFactory
  {
    public OracleTableFactory( DatabaseFactory f ) : base( f ) {}

    protected override string GetSqlName( Table theTable )
    {
      var tablename = Wrapper.Connection.GetSqlName( theTable.Name );
      return tablename;
    }

    /// <summary>
    /// Every primary-key and foreign-key column whose type is "NUMBER" becomes "bigint", then
    /// ResetColumnType is called on it. Columns are looked up by name in the table's own column
    /// list, and other types are left unchanged.
    /// </summary>
    internal void CorrectTypes( Table item )
    {
      if( item.PrimaryKey != null ) foreach( var column in item.PrimaryKey.Columns )
        {
          var col = item.GetColumn( column.Name );
          if( Zeichen.Eq( col.DATA_TYPE, "NUMBER" ) )
          {
            col.DATA_TYPE = "bigint";
            col.ResetColumnType();
          }
        }
      if( item.ForeignKeys != null ) foreach( var fk in item.ForeignKeys )
        {
          var fktab = Factory.GetTable( Factory.Model, fk.ForeignTable, fk.ForeignTableSchema );
          foreach( var column in fk.Columns )
          {
            var col = item.GetColumn( column.Name );
            if( Zeichen.Eq( col.DATA_TYPE, "NUMBER" ) )
            {
              col.DATA_TYPE = "bigint";
              col.ResetColumnType();
            }
          }
        }
    }
  }
}
