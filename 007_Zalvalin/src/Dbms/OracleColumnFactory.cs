/*
 * Adapts column handling to Oracle through the colMapped table of source-to-Oracle type pairs.
 * GenCreateSql swaps a mapped source type for its Oracle type only while the base class builds the
 * SQL, then puts the original name back. CompareDataTypes treats a mapped pair, or two types from
 * the same family, as equal, and ComparePrecisions checks only character length.
 */
namespace Zalvalin.Dbms
{
  using System;
  using System.Xml.Serialization;
  using System.Data.Common;
  using Zalvalin.Basics;
  
  [XmlRootAttribute("Column")]
  public class OracleColumnFactory : ColumnFactory
  {
    public OracleColumnFactory( OracleDatabaseFactory model ) : base( model ) { }

    public override string GenCreateSql( Column item, Boolean forCreation )
    {
      String temp = null;
      try
      {
        // Scans every triple; for "uniqueidentifier" the type becomes varchar2 and -64 sets
        // CHARACTER_MAXIMUM_LENGTH to 64, while "bit" becomes number with NUMERIC_PRECISION 1.
        // Only DATA_TYPE is restored in the finally block, so a length or precision set here stays
        // on the item.
        for( Int32 i = 0; i < colMapped.Length; i += 3 ) if( Zeichen.Eq( colMapped[ i ], item.DATA_TYPE ) )
        {
          temp = item.DATA_TYPE;
          item.DATA_TYPE = colMapped[ i + 1 ];
          Int32 x = Convert.ToInt32( colMapped[ i + 2 ] );
          if( x > 0 ) item.NUMERIC_PRECISION = (Byte)x;
          if( x < 0 ) item.CHARACTER_MAXIMUM_LENGTH = -x;
        }
        return base.GenCreateSql( item, forCreation );
      }
      finally 
      {
        if( temp != null ) item.DATA_TYPE = temp;
      }
    }

    public override Boolean CompareDataTypes( Column left, Column right )
    {
      Boolean FieldTypesMatch = true;

      for( Int32 i = 0; i < colMapped.Length; i += 3 )
      {
        String DTSToMSS = colMapped[ i ];
        String MSSToDTS = colMapped[ i + 1 ];
        // A mapped pair matches in one direction only: left must hold the Oracle type and right
        // the source type, e.g. left "clob" and right "ntext".
        if( Zeichen.Eq( left.DATA_TYPE, colMapped[ i + 1 ] ) && Zeichen.Eq( right.DATA_TYPE, colMapped[ i ] ) ) return true;
      }

      // The first family that lists the left type decides the result, which is whether the right
      // type is in that same family; only types found in no family reach the base comparison.
      String TWO = "number,bigint,int,smallint,tinyint,real,money,float,decimal,numeric,smallmoney";
      if( FieldTypesMatch && Zeichen.IsEntry( left.DATA_TYPE, TWO ) ) return Zeichen.IsEntry( right.DATA_TYPE, TWO );

      String FOUR = "text,long varchar2,ntext,long nvarchar2";
      if( FieldTypesMatch && Zeichen.IsEntry( left.DATA_TYPE, FOUR ) ) return Zeichen.IsEntry( right.DATA_TYPE, FOUR );

      String FIVE = "varchar,varchar2,nvarchar,nvarchar2,char,character,nchar";
      if( FieldTypesMatch && Zeichen.IsEntry( left.DATA_TYPE, FIVE ) ) return Zeichen.IsEntry( right.DATA_TYPE, FIVE );

      String SIX = "date,datetime,time,datetime2,smalldatetime,datetimeoffset";
      if( FieldTypesMatch && Zeichen.IsEntry( left.DATA_TYPE, SIX ) ) return Zeichen.IsEntry( right.DATA_TYPE, SIX );

      return base.CompareDataTypes( left, right );
    }

    public override Boolean ComparePrecisions( Column left, Column right )
    {
      // Numeric precision and scale play no part in this comparison.
      return left.CHARACTER_MAXIMUM_LENGTH == right.CHARACTER_MAXIMUM_LENGTH;
    }

    /// <summary>
    /// Flat triples of source type, Oracle type and size code: a positive code becomes numeric
    /// precision, a negative one a character length equal to its absolute value, and zero leaves
    /// sizes alone.
    /// </summary>
    protected static String[] colMapped = new String[]
    { "bigint"          , "number"        ,  "0"
    , "nvarchar"        , "varchar2"      ,  "0"
    , "varchar"         , "varchar2"      ,  "0"
    , "money"           , "number"        ,  "0"
    , "text"            , "clob"          ,  "0"
    , "ntext"           , "clob"          ,  "0"
    , "bit"             , "number"        ,  "1"
    , "datetime"        , "date"          , "0"
    , "uniqueidentifier", "varchar2"      , "-64"
    , "image"           , "blob"          , "0"
    };
  }
}
