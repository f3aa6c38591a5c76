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
