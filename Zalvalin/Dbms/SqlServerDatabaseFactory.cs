using System.Linq;
using System.Xml.Serialization;

namespace Zalvalin.Dbms
{
    /// <summary>
    /// Reads a SQL Server database: INFORMATION_SCHEMA as the base does, views too, and the indexes
    /// with their columns from sys.indexes and sys.index_columns, where SQL Server keeps them.
    /// </summary>
    [XmlRoot("DatabaseModel")]
    public class SqlServerDatabaseFactory : DatabaseFactory
    {
        public SqlServerDatabaseFactory()
        {
            ignoredKeys = ignoredKeys.Where(k => k != "Views").ToArray();
            // Indexes of tables, without heaps and the indexes of primary keys and unique constraints.
            InformationSchema["Indexes"] = @"
SELECT S.name AS TABLE_SCHEMA, T.name AS TABLE_NAME, I.name AS INDEX_NAME, I.is_unique AS IS_UNIQUE
  FROM sys.indexes I
  JOIN sys.tables T ON T.object_id = I.object_id
  JOIN sys.schemas S ON S.schema_id = T.schema_id
 WHERE I.type > 0 AND I.is_primary_key = 0 AND I.is_unique_constraint = 0";
            // Key columns in key order; included columns have key_ordinal 0.
            InformationSchema["IndexColumns"] = @"
SELECT S.name AS TABLE_SCHEMA, T.name AS TABLE_NAME, I.name AS INDEX_NAME, C.name AS COLUMN_NAME,
       IC.key_ordinal AS ORDINAL_POSITION, IC.is_descending_key AS IS_DESCENDING
  FROM sys.index_columns IC
  JOIN sys.indexes I ON I.object_id = IC.object_id AND I.index_id = IC.index_id
  JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id
  JOIN sys.tables T ON T.object_id = IC.object_id
  JOIN sys.schemas S ON S.schema_id = T.schema_id
 WHERE IC.key_ordinal > 0";
        }
    }
}
