/*
 * Reads an Oracle schema into a fresh DatabaseModel through the data dictionary views, one table
 * at a time: columns, identity settings and constraints, plus indexes and triggers when the
 * wrapper's mode is ALL_SCHEMAS. Oracle column names in each row are copied to the generic names
 * that the various Assign helpers read before those helpers run. The owner filter comes from
 * GetCurrentSchema, which caches the session schema after its first query. In DEFAULT mode all
 * schema names are replaced with "dbo" at the end.
 */
namespace Zalvalin.Dbms
{
  using Basics;
  using System;
  using System.Data;
  using System.Data.Common;
  using System.Xml.Serialization;

  [XmlRootAttribute("DatabaseModel")]
  public class OracleDatabaseFactory : DatabaseFactory
  {
    /// <summary>
    /// The sub-factories get this instance so they can reach its model and wrapper.
    /// </summary>
    public OracleDatabaseFactory() 
    { 
      Column = new OracleColumnFactory( this ); 
      Table = new OracleTableFactory( this ); 
    }

    protected override void ReadSchema( UpgradeWrapper wrapper )
    {
      // Wrapper must be set before the helper methods run, because they open their cursors through
      // Wrapper.Connection.
      Wrapper = wrapper;
      Model = new DatabaseModel();
      DbConnector connector = Wrapper.Connection;
      // Builds the LIKE pattern for table names: tenant "ACME" gives "ACME%", and no tenant gives
      // "%", which matches all tables. With TableName "ORDERS" the '%' is replaced, giving
      // "ACMEORDERS", which matches only that name.
      String tenant = ( !String.IsNullOrEmpty( connector.DataConnection.Tenant ) ? connector.DataConnection.Tenant : "" ) + "%";
      if( !String.IsNullOrWhiteSpace( wrapper.TableName ) )
      {
        tenant = tenant.Replace( "%", wrapper.TableName );
      }

      SqlRowReader _TABLES;
      using( var cursor = wrapper.Connection.CreateCursor( "SELECT * FROM SYS.ALL_TABLES WHERE OWNER = :TABLE_SCHEMA AND TABLE_NAME LIKE :TABLE_NAME" ) )
      {
        cursor.AddWithValue( "TABLE_SCHEMA", GetCurrentSchema( connector ) );
        cursor.AddWithValue( "TABLE_NAME", tenant );
        _TABLES = new SqlRowReader( cursor );
        foreach( var TABLE in _TABLES )
        {
          // Later queries and Table.Assign read TABLE_SCHEMA, so the Oracle OWNER value is copied
          // into it.
          TABLE[ "TABLE_SCHEMA" ] = TABLE[ "OWNER" ];
          Table table = new Table();
          Table.Assign( table, TABLE, _TABLES );

          #region Columns
          // ORDER BY COLUMN_ID adds the columns in their defined order.
          using( var cmd = connector.CreateCursor( "SELECT * FROM SYS.ALL_TAB_COLS WHERE OWNER = :TABLE_SCHEMA AND TABLE_NAME = :TABLE_NAME ORDER BY COLUMN_ID" ) )
          {
            cmd.AddWithValue( "TABLE_SCHEMA", TABLE[ "TABLE_SCHEMA" ] );
            cmd.AddWithValue( "TABLE_NAME", TABLE[ "TABLE_NAME" ] );
            SqlRowReader _COLUMNS = new SqlRowReader( cmd );
            foreach( var COLUMN in _COLUMNS )
            {
              COLUMN[ "TABLE_SCHEMA" ] = TABLE[ "TABLE_SCHEMA" ];
              // Maps dictionary columns to generic names; IS_NULLABLE becomes true only when
              // NULLABLE is "Y".
              COLUMN[ "CHARACTER_MAXIMUM_LENGTH" ] = COLUMN.GetInt32( "CHAR_LENGTH" );
              COLUMN[ "COLUMN_DEFAULT" ] = COLUMN[ "DATA_DEFAULT" ];
              COLUMN[ "IS_NULLABLE" ] = Zeichen.Eq( "Y", COLUMN.GetString( "NULLABLE" ) );
              COLUMN[ "NUMERIC_PRECISION" ] = COLUMN.GetByte( "DATA_PRECISION" );
              COLUMN[ "NUMERIC_SCALE" ] = COLUMN.GetInt32( "DATA_SCALE" );
              COLUMN[ "ORDINAL_POSITION" ] = COLUMN.GetInt32( "COLUMN_ID" );
              Column column = new Column();
              Column.Assign( column, COLUMN, _COLUMNS );
              table.Columns.Add( column );
            }
          }
          #endregion

          {
            // Any exception while reading identity columns is swallowed, so the table is still
            // read, only without identity settings.
            try
            {
              using( var cmd = connector.CreateCursor( @"
SELECT OWNER, TABLE_NAME, COLUMN_NAME, GENERATION_TYPE, IDENTITY_OPTIONS
  FROM ALL_TAB_IDENTITY_COLS
 WHERE OWNER = :TABLE_SCHEMA
   AND TABLE_NAME = :TABLE_NAME
 ORDER BY TABLE_NAME, COLUMN_NAME" ) )
              {
                cmd.AddWithValue( "TABLE_SCHEMA", TABLE[ "TABLE_SCHEMA" ] );
                cmd.AddWithValue( "TABLE_NAME", TABLE[ "TABLE_NAME" ] );
                SqlRowReader _IDENTITIES = new SqlRowReader( cmd );
                foreach( var IDENTITY in _IDENTITIES )
                {
                  String[] _OPTIONS_;
                  IDENTITY[ "TABLE_SCHEMA" ] = IDENTITY[ "OWNER" ];
                  // LAST_VALUE is always 0, because no current sequence value is read.
                  IDENTITY[ "LAST_VALUE" ] = 0;
                  // Options are split on ',' and then on ':'; for example "START WITH: 1,
                  // INCREMENT BY: 2" gives SEED_VALUE "1" and INCREMENT_VALUE "2". Any other keys
                  // are ignored.
                  _OPTIONS_ = IDENTITY.GetString( "IDENTITY_OPTIONS" ).Split( ',' );
                  foreach( String OPTION in _OPTIONS_ )
                  {
                    String[] _SPLIT_ = OPTION.Trim().Split( ':' );
                    if( Zeichen.Eq( _SPLIT_[ 0 ], "START WITH" ) )
                      IDENTITY[ "SEED_VALUE" ] = _SPLIT_[ 1 ].Trim();
                    if( Zeichen.Eq( _SPLIT_[ 0 ], "INCREMENT BY" ) )
                      IDENTITY[ "INCREMENT_VALUE" ] = _SPLIT_[ 1 ].Trim();
                  }
                  // Relies on the column list loaded above to find the identity column by name.
                  Column COLUMN = table.GetColumn( IDENTITY.GetString( "COLUMN_NAME" ) );
                  COLUMN.IS_IDENTITY = true;
                  COLUMN.SEED_VALUE = IDENTITY.GetInt32( "SEED_VALUE" );
                  COLUMN.INCREMENT_VALUE = IDENTITY.GetInt32( "INCREMENT_VALUE" );
                  COLUMN.LAST_VALUE = IDENTITY.GetInt32( "LAST_VALUE" );
                }
              }
            }
            catch {}
          }

          #region Constraints
          using( var cmd = connector.CreateCursor( @"
SELECT R.OWNER R_OWNER, R.TABLE_NAME R_TABLE_NAME, C.*
  FROM SYS.ALL_CONSTRAINTS C
  LEFT JOIN SYS.ALL_CONSTRAINTS R
    ON R.OWNER = C.R_OWNER
   AND R.CONSTRAINT_NAME = C.R_CONSTRAINT_NAME
 WHERE C.CONSTRAINT_TYPE IN ('P', 'R', 'C')
   AND C.OWNER = :TABLE_SCHEMA 
   AND C.TABLE_NAME = :TABLE_NAME" ) )
          {
            cmd.AddWithValue( "TABLE_SCHEMA", TABLE[ "TABLE_SCHEMA" ] );
            cmd.AddWithValue( "TABLE_NAME", TABLE[ "TABLE_NAME" ] );
            SqlRowReader _CONSTRAINTS = new SqlRowReader( cmd );
            foreach( var CONSTRAINT in _CONSTRAINTS )
            {
              // Foreign keys ('R') and check constraints ('C') are kept only in ALL_SCHEMAS mode,
              // while a primary key ('P') is kept in every mode.
              if( Wrapper.Mode == ReadDbmsMode.ALL_SCHEMAS && Zeichen.IsEntry( ( String )CONSTRAINT[ "CONSTRAINT_TYPE" ], "R" ) )
              {
                var foreignkey = new ForeignKey();
                ForeignKey.Assign( foreignkey, CONSTRAINT, _CONSTRAINTS );
                // The referenced table and owner come from the self-join on R_OWNER and
                // R_CONSTRAINT_NAME in the query.
                foreignkey.ForeignTable = CONSTRAINT.GetString( "R_TABLE_NAME" );
                foreignkey.ForeignTableSchema = CONSTRAINT.GetString( "R_OWNER" );
                CONSTRAINT[ "MATCH_OPTION" ] = null;
                CONSTRAINT[ "UPDATE_RULE" ] = "NO ACTION";
                CONSTRAINT[ "UNIQUE_CONSTRAINT_NAME" ] = CONSTRAINT[ "R_CONSTRAINT_NAME" ];
                AssignConstraintColumns( foreignkey, TABLE, CONSTRAINT );
                table.ForeignKeys.Add( foreignkey );
              }
              else if( Zeichen.IsEntry( ( String )CONSTRAINT[ "CONSTRAINT_TYPE" ], "P" ) )
              {
                var primarykey = new TableConstraint();
                TableConstraint.Assign( primarykey, CONSTRAINT, _CONSTRAINTS );
                // CONSTRAINT_TYPE is cleared on the primary key after Assign has copied it.
                primarykey.CONSTRAINT_TYPE = null;
                AssignConstraintColumns( primarykey, TABLE, CONSTRAINT );
                table.PrimaryKey = primarykey;
              }
              else if( Wrapper.Mode == ReadDbmsMode.ALL_SCHEMAS && Zeichen.IsEntry( ( String )CONSTRAINT[ "CONSTRAINT_TYPE" ], "C" ) )
              {
                var constraint = new TableConstraint();
                TableConstraint.Assign( constraint, CONSTRAINT, _CONSTRAINTS );
                AssignConstraintColumns( constraint, TABLE, CONSTRAINT );
                // AssignCheckConstraintColumns may set CheckConstraints, but it is then replaced
                // by an object that holds Oracle's SEARCH_CONDITION text as the check clause.
                AssignCheckConstraintColumns( constraint, TABLE, CONSTRAINT );
                constraint.CheckConstraints = new CheckConstraints();
                constraint.CheckConstraints.CHECK_CLAUSE = CONSTRAINT.GetString( "SEARCH_CONDITION" );
                table.Constraints.Add( constraint );
              }
            }
          }
          // Sorted once all constraint rows are read, so their order does not depend on the
          // dictionary's row order.
          table.Constraints.Sort();
          table.ForeignKeys.Sort();
          #endregion

          #region Indexes
          // Each index row is assigned with its constraint type cleared, and its columns are then
          // loaded through AssignIndexColumns.
          if( Wrapper.Mode == ReadDbmsMode.ALL_SCHEMAS )
          {
            using( var cmd = connector.CreateCursor( @"
SELECT s.name TABLE_SCHEMA, t.name TABLE_NAME, i.name INDEX_NAME, i.name CONSTRAINT_NAME, i.type_desc TYPE_DESC, i.is_unique
  FROM sys.indexes i
  LEFT JOIN sys.tables t ON i.object_id = t.object_id 
  LEFT JOIN sys.schemas s ON s.schema_id = t.schema_id
 WHERE i.object_id > 100 
   AND i.is_primary_key = 0
   AND i.type > 0
   AND t.name = :TABLE_NAME
   AND s.name = :TABLE_SCHEMA" ) )
            {
              cmd.AddWithValue( ":TABLE_SCHEMA", TABLE[ "TABLE_SCHEMA" ] );
              cmd.AddWithValue( ":TABLE_NAME", TABLE[ "TABLE_NAME" ] );
              SqlRowReader _INDEXES = new SqlRowReader( cmd );
              foreach( var INDEX in _INDEXES )
              {
                var index = new Index();
                Index.Assign( index, INDEX, _INDEXES );
                index.CONSTRAINT_TYPE = null;
                AssignIndexColumns( index, TABLE, INDEX );
                table.Indexes.Add( index );
              }
            }
            table.Indexes.Sort();
          }
          #endregion

          #region Triggers
          if( Wrapper.Mode == ReadDbmsMode.ALL_SCHEMAS )
          {
            using( var cmd = connector.CreateCursor( @"
SELECT TABLE_OWNER TABLE_SCHEMA, TABLE_NAME, TRIGGER_NAME, TRIGGER_BODY TRIGGER_TEXT
  FROM ALL_TRIGGERS 
 WHERE TABLE_OWNER = :TABLE_SCHEMA
   AND TABLE_NAME = :TABLE_NAME
 ORDER BY TABLE_OWNER, TABLE_NAME, TRIGGER_NAME
" ) )
            {
              cmd.AddWithValue( ":TABLE_SCHEMA", TABLE[ "TABLE_SCHEMA" ] );
              cmd.AddWithValue( ":TABLE_NAME", TABLE[ "TABLE_NAME" ] );
              // Rows are ordered by trigger name, so a new Trigger starts only when the name
              // changes; consecutive rows with the same name are assigned into the same object.
              Trigger trigger = null;
              SqlRowReader _TRIGGERS = new SqlRowReader( cmd );
              foreach( var TRIGGER in _TRIGGERS )
              {
                if( trigger == null || !Zeichen.Eq( trigger.Name, ( String )TRIGGER[ "TRIGGER_NAME" ] ) )
                {
                  trigger = new Trigger();
                  table.Triggers.Add( trigger );
                }
                Trigger.Assign( trigger, TRIGGER, _TRIGGERS );
              }
            }
            table.Triggers.Sort();
          }
          #endregion

          // A table joins the model only after all its parts have been read.
          Model.Tables.Add( table );
        }
      }

      // In DEFAULT mode the Oracle owner names are replaced with "dbo" on every table, procedure
      // and view in the model.
      if( wrapper.Mode == ReadDbmsMode.DEFAULT )
      {
        foreach( var table in Model.Tables ) table.TABLE_SCHEMA = "dbo";
        foreach( var procedure in Model.Procedures ) procedure.ROUTINE_SCHEMA = "dbo";
        foreach( var view in Model.Views ) view.TABLE_SCHEMA = "dbo";
      }
    }

    /// <summary>
    /// Loads a constraint's key columns in POSITION order; POSITION is cast to INT in SQL and read
    /// again with GetInt32 so that ORDINAL_POSITION holds an Int32.
    /// </summary>
    private void AssignConstraintColumns( TableConstraint constraint, SqlRow tabrow, SqlRow conrow )
    {
      using( var cmd = Wrapper.Connection.CreateCursor( @"
SELECT OWNER TABLE_SCHEMA, CONSTRAINT_NAME, TABLE_NAME, COLUMN_NAME, CAST(POSITION AS INT) ORDINAL_POSITION
  FROM ALL_CONS_COLUMNS
 WHERE OWNER = :TABLE_SCHEMA
   AND TABLE_NAME = :TABLE_NAME
   AND CONSTRAINT_NAME = :CONSTRAINT_NAME
 ORDER BY OWNER, CONSTRAINT_NAME, TABLE_NAME, POSITION, COLUMN_NAME
" ) )
      {
        cmd.AddWithValue( "TABLE_SCHEMA", tabrow[ "TABLE_SCHEMA" ] );
        cmd.AddWithValue( "TABLE_NAME", tabrow[ "TABLE_NAME" ] );
        cmd.AddWithValue( "CONSTRAINT_NAME", conrow[ "CONSTRAINT_NAME" ] );
        SqlRowReader _COLUMNS = new SqlRowReader( cmd );
        foreach( var TABLECOLUMN in _COLUMNS )
        {
          var cnscolumn = new ConstraintColumn();
          TABLECOLUMN[ "ORDINAL_POSITION" ] = TABLECOLUMN.GetInt32( "ORDINAL_POSITION" );
          ConstraintColumn.Assign( cnscolumn, TABLECOLUMN, _COLUMNS );
          constraint.Columns.Add( cnscolumn );
        }
      }
    }

    /// <summary>
    /// Loads index columns in COLUMN_POSITION order and renames the dictionary columns to generic
    /// ones; IS_DESCENDING is true only when DESCEND is exactly "DESC".
    /// </summary>
    private void AssignIndexColumns( Index index, SqlRow tabrow, SqlRow idxrow )
    {
      using( var cmd = Wrapper.Connection.CreateCursor( @"
SELECT *
  FROM SYS.ALL_IND_COLUMNS
 WHERE TABLE_OWNER = :TABLE_SCHEMA
   AND TABLE_NAME = :TABLE_NAME
   AND INDEX_NAME = :INDEX_NAME
 ORDER BY TABLE_OWNER, TABLE_NAME, INDEX_NAME, COLUMN_POSITION
" ) )
      {
        cmd.AddWithValue( "TABLE_SCHEMA", tabrow[ "TABLE_SCHEMA" ] );
        cmd.AddWithValue( "TABLE_NAME", tabrow[ "TABLE_NAME" ] );
        cmd.AddWithValue( "INDEX_NAME", idxrow[ "INDEX_NAME" ] );
        SqlRowReader _COLUMNS = new SqlRowReader( cmd );
        foreach( var TABLECOLUMN in _COLUMNS )
        {
          TABLECOLUMN[ "ORDINAL_POSITION" ] = TABLECOLUMN.GetInt32( "COLUMN_POSITION" );
          TABLECOLUMN[ "TABLE_SCHEMA" ] = TABLECOLUMN[ "TABLE_OWNER" ];
          TABLECOLUMN[ "CONSTRAINT_NAME" ] = TABLECOLUMN[ "INDEX_NAME" ];
          TABLECOLUMN[ "IS_DESCENDING" ] = TABLECOLUMN.GetString( "DESCEND" ) == "DESC";
          var cnscolumn = new ConstraintColumn();
          ConstraintColumn.Assign( cnscolumn, TABLECOLUMN, _COLUMNS );
          index.Columns.Add( cnscolumn );
        }
      }
    }

    /// <summary>
    /// Looks up a check constraint by catalog, schema and name; if several rows come back, the last
    /// one assigned wins.
    /// </summary>
    private void AssignCheckConstraintColumns( TableConstraint constraint, SqlRow tabrow, SqlRow conrow )
    {
      using( var cmd = Wrapper.Connection.CreateCursor( @"
SELECT * 
  FROM INFORMATION_SCHEMA.CHECK_CONSTRAINTS 
 WHERE CONSTRAINT_CATALOG = :CONSTRAINT_CATALOG
   AND CONSTRAINT_SCHEMA = :CONSTRAINT_SCHEMA
   AND CONSTRAINT_NAME = :CONSTRAINT_NAME
" ) )
      {
        cmd.AddWithValue( ":CONSTRAINT_CATALOG", conrow[ "CONSTRAINT_CATALOG" ] );
        cmd.AddWithValue( ":CONSTRAINT_SCHEMA", conrow[ "CONSTRAINT_SCHEMA" ] );
        cmd.AddWithValue( ":CONSTRAINT_NAME", conrow[ "CONSTRAINT_NAME" ] );
        SqlRowReader _CHECKS = new SqlRowReader( cmd );
        foreach( var CHECK in _CHECKS )
        {
          var checkconstraints = new CheckConstraints();
          CheckConstraints.Assign( checkconstraints, CHECK, _CHECKS );
          constraint.CheckConstraints = checkconstraints;
        }
      }
    }

    /// <summary>
    /// With no group this returns the driver's list of metadata collections. With a group, the
    /// current schema is passed as the first restriction, so the result is limited to that owner.
    /// </summary>
    protected override DataTable GetSchema( DbConnector conn, String group = null )
    {
      var oracleconnection = ( Oracle.ManagedDataAccess.Client.OracleConnection )conn.Connection;
      if( group == null ) return oracleconnection.GetSchema();
      else
      {
        String[] restrictions = new string[ 1 ] { GetCurrentSchema( conn ) };
        return oracleconnection.GetSchema( group, restrictions );
      }
    }

    private string _currentSchema = null;
    /// <summary>
    /// The first call runs a single query against dual and caches the result for this factory, so
    /// later calls return it even for another connection. A null result is not cached, so the query
    /// runs again next time.
    /// </summary>
    public string GetCurrentSchema( DbConnector conn )
    {
      if( _currentSchema == null )
      {
        using( DbCommand command = conn.CreateCommand( "select sys_context('userenv','current_schema') from dual" ) )
        {
          _currentSchema = ( string ) command.ExecuteScalar();
        }
      }
      return _currentSchema;
    }

    /// <summary>
    /// Matches by name alone and ignores schemaName; returns the first match, or null when no table
    /// has that name.
    /// </summary>
    public override Table GetTable( DatabaseModel model, String name, String schemaName = null )
    {
      foreach( var table in model.Tables ) if( Zeichen.Eq( table.Name, name ) ) return table;
      return null;
    }

    /// <summary>
    /// Only forwards to the base property.
    /// </summary>
    override public ForeignKeyFactory ForeignKey { get => base.ForeignKey; set => base.ForeignKey = value; }
  }
}
