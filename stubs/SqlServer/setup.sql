-- STAND-IN for SQL Server: what the PostgreSQL side needs so that the SQL Server data engine in
-- this folder can serve the project's T-SQL. Run it in every database the stand-in reaches (or in
-- template1 before the databases are created):
--   psql -h localhost -U postgres -d <database> -f stubs/SqlServer/setup.sql
-- It can run again; it replaces what it made before.

CREATE SCHEMA IF NOT EXISTS sys;

-- sys.objects: the user objects of the database (tables, views, sequences), as DbmsForm's login
-- test reads it.
CREATE OR REPLACE VIEW sys.objects AS
SELECT c.relname::varchar(128) AS name,
       c.oid::integer AS object_id,
       c.relnamespace::integer AS schema_id,
       0 AS parent_object_id,
       CASE c.relkind WHEN 'v' THEN 'V' WHEN 'm' THEN 'V' WHEN 'S' THEN 'SO' ELSE 'U' END::char(2) AS type,
       CASE c.relkind WHEN 'v' THEN 'VIEW' WHEN 'm' THEN 'VIEW' WHEN 'S' THEN 'SEQUENCE_OBJECT' ELSE 'USER_TABLE' END::varchar(60) AS type_desc,
       false AS is_ms_shipped
  FROM pg_catalog.pg_class c
  JOIN pg_catalog.pg_namespace n ON n.oid = c.relnamespace
 WHERE c.relkind IN ('r', 'p', 'v', 'm', 'S')
   AND n.nspname NOT IN ('pg_catalog', 'information_schema', 'pg_toast', 'sys')
   AND n.nspname NOT LIKE 'pg_temp%'
   AND n.nspname NOT LIKE 'pg_toast_temp%';

-- sys.schemas, sys.tables, sys.columns, sys.indexes, sys.index_columns: where SQL Server keeps a
-- table's indexes, as the schema reader reads them. A bit column is an integer 0 or 1, which T-SQL
-- compares with 0 and 1; index_id is the index's own oid.
CREATE OR REPLACE VIEW sys.schemas AS
SELECT n.nspname::varchar(128) AS name,
       n.oid::integer AS schema_id
  FROM pg_catalog.pg_namespace n;

CREATE OR REPLACE VIEW sys.tables AS
SELECT name, object_id, schema_id, type, type_desc
  FROM sys.objects
 WHERE type = 'U';

CREATE OR REPLACE VIEW sys.columns AS
SELECT a.attrelid::integer AS object_id,
       a.attname::varchar(128) AS name,
       a.attnum::integer AS column_id
  FROM pg_catalog.pg_attribute a
 WHERE a.attnum > 0 AND NOT a.attisdropped;

CREATE OR REPLACE VIEW sys.indexes AS
SELECT i.indrelid::integer AS object_id,
       c.relname::varchar(128) AS name,
       i.indexrelid::integer AS index_id,
       CASE WHEN i.indisclustered THEN 1 ELSE 2 END AS type,
       i.indisunique::integer AS is_unique,
       i.indisprimary::integer AS is_primary_key,
       (EXISTS (SELECT 1 FROM pg_catalog.pg_constraint k WHERE k.conindid = i.indexrelid AND k.contype = 'u'))::integer AS is_unique_constraint
  FROM pg_catalog.pg_index i
  JOIN pg_catalog.pg_class c ON c.oid = i.indexrelid;

CREATE OR REPLACE VIEW sys.index_columns AS
SELECT i.indrelid::integer AS object_id,
       i.indexrelid::integer AS index_id,
       k.n::integer AS index_column_id,
       k.attnum::integer AS column_id,
       CASE WHEN k.n <= i.indnkeyatts THEN k.n ELSE 0 END::integer AS key_ordinal,
       COALESCE(i.indoption[k.n - 1] & 1, 0)::integer AS is_descending_key,
       (k.n > i.indnkeyatts)::integer AS is_included_column
  FROM pg_catalog.pg_index i
 CROSS JOIN LATERAL unnest(i.indkey::int2[]) WITH ORDINALITY AS k(attnum, n)
 WHERE k.attnum > 0;

-- sys.databases: the server's databases, as the DBMS form lists them.
CREATE OR REPLACE VIEW sys.databases AS
SELECT d.datname::varchar(128) AS name,
       d.oid::integer AS database_id
  FROM pg_catalog.pg_database d
 WHERE NOT d.datistemplate;

-- IIF(condition, true value, false value); the engine writes IIF( as sys.iif(.
CREATE OR REPLACE FUNCTION sys.iif(condition boolean, true_value anyelement, false_value anyelement)
RETURNS anyelement LANGUAGE sql IMMUTABLE
AS $$ SELECT CASE WHEN condition THEN true_value ELSE false_value END $$;
