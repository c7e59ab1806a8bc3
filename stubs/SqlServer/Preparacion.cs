// Stands in for SQL Server: functions, operators and catalog views that each PostgreSQL database gets,
// so that T-SQL's built-ins, bit compared with 0/1, string + and the catalog lookups work there.
using Npgsql;

namespace SqlServer;

/// <summary>
/// Prepares a PostgreSQL database so that T-SQL habits work on it, by running a fixed list of
/// statements that add operators, casts, functions, aggregates and catalog views. Asegurar first
/// looks for the marker table and a row holding the current Version. If either is missing, it runs
/// every statement in order, ignores errors with the three listed SqlState codes, logs any other
/// PostgreSQL error, and then inserts the marker row. The database name is also kept in the
/// in-memory set hechas, so later calls skip the check for the rest of the run; Olvidar removes a
/// name so that the next call checks again.
/// </summary>
static class Preparacion
{
    const string Version = "ss-6";

    /// <summary>
    /// Unlike SQL Server, serverproperty answers fixed texts for its five named properties, and
    /// object_id takes only a name, dropping a leading dbo. prefix. The catalog views also list
    /// every public table under schema dbo, and table_constraints leaves out CHECK constraints,
    /// which SQL Server reports.
    /// </summary>
    static readonly string[] Sentencias =
    {
        "CREATE EXTENSION IF NOT EXISTS citext",
        // bit = 1, bit <> 0, 1 = bit ...
        "CREATE OR REPLACE FUNCTION ss_bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)'",
        "CREATE OR REPLACE FUNCTION ss_int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2'",
        "CREATE OR REPLACE FUNCTION ss_bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)'",
        "CREATE OR REPLACE FUNCTION ss_int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2'",
        "CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = ss_bool_eq_int, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = ss_int_eq_bool, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = ss_bool_ne_int, COMMUTATOR = <>, NEGATOR = =)",
        "CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = ss_int_ne_bool, COMMUTATOR = <>, NEGATOR = =)",
        // a text compared with a number is read as a number, as on SQL Server
        "CREATE OR REPLACE FUNCTION ss_text_eq_int8(text, bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::bigint = $2'",
        "CREATE OR REPLACE FUNCTION ss_int8_eq_text(bigint, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = $2::bigint'",
        "CREATE OR REPLACE FUNCTION ss_text_ne_int8(text, bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::bigint <> $2'",
        "CREATE OR REPLACE FUNCTION ss_int8_ne_text(bigint, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> $2::bigint'",
        "CREATE OPERATOR = (LEFTARG = text, RIGHTARG = bigint, FUNCTION = ss_text_eq_int8, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR = (LEFTARG = bigint, RIGHTARG = text, FUNCTION = ss_int8_eq_text, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR <> (LEFTARG = text, RIGHTARG = bigint, FUNCTION = ss_text_ne_int8, COMMUTATOR = <>, NEGATOR = =)",
        "CREATE OPERATOR <> (LEFTARG = bigint, RIGHTARG = text, FUNCTION = ss_int8_ne_text, COMMUTATOR = <>, NEGATOR = =)",
        "CREATE OR REPLACE FUNCTION ss_bool_eq_int8(boolean, bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)'",
        "CREATE OR REPLACE FUNCTION ss_int8_eq_bool(bigint, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2'",
        "CREATE OR REPLACE FUNCTION ss_bool_ne_int8(boolean, bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)'",
        "CREATE OR REPLACE FUNCTION ss_int8_ne_bool(bigint, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2'",
        "CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = bigint, FUNCTION = ss_bool_eq_int8, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR = (LEFTARG = bigint, RIGHTARG = boolean, FUNCTION = ss_int8_eq_bool, COMMUTATOR = =, NEGATOR = <>)",
        "CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = bigint, FUNCTION = ss_bool_ne_int8, COMMUTATOR = <>, NEGATOR = =)",
        "CREATE OPERATOR <> (LEFTARG = bigint, RIGHTARG = boolean, FUNCTION = ss_int8_ne_bool, COMMUTATOR = <>, NEGATOR = =)",
        "CREATE OR REPLACE FUNCTION ss_int8_bool(bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> 0'",
        "CREATE CAST (bigint AS boolean) WITH FUNCTION ss_int8_bool(bigint) AS ASSIGNMENT",
        // 1 and 0 go into bit columns (INSERT ... VALUES (1), SET activo = 0, DEFAULT ((0)))
        "UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype",
        // texts of the tables compare without case (and with accents), as with SQL Server's usual collation
        "CREATE COLLATION IF NOT EXISTS ss_ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false)",
        // datetime + days
        "CREATE OR REPLACE FUNCTION ss_ts_mas_int(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT $1 + $2 * interval '1 day'$$",
        "CREATE OR REPLACE FUNCTION ss_ts_menos_int(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT $1 - $2 * interval '1 day'$$",
        "CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = ss_ts_mas_int)",
        "CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = ss_ts_menos_int)",
        // string + string
        "CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat)",
        // SUM keeps the type of its argument, as on SQL Server (PostgreSQL widens bigint to numeric)
        "CREATE OR REPLACE AGGREGATE ss_sum(bigint) (SFUNC = int8pl, STYPE = bigint)",
        "CREATE OR REPLACE AGGREGATE ss_sum(integer) (SFUNC = int4pl, STYPE = integer)",
        "CREATE OR REPLACE AGGREGATE ss_sum(numeric) (SFUNC = numeric_add, STYPE = numeric)",
        "CREATE OR REPLACE AGGREGATE ss_sum(double precision) (SFUNC = float8pl, STYPE = double precision)",
        "CREATE OR REPLACE AGGREGATE ss_sum(real) (SFUNC = float4pl, STYPE = real)",
        // built-ins
        "CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP(3)::timestamp'",
        "CREATE OR REPLACE FUNCTION sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP::timestamp'",
        "CREATE OR REPLACE FUNCTION getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS $$SELECT (now() AT TIME ZONE 'UTC')::timestamp(3)$$",
        "CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))'",
        "CREATE OR REPLACE FUNCTION replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)'",
        "CREATE OR REPLACE FUNCTION charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower($2) COLLATE \"default\", lower($1) COLLATE \"default\")'",
        "CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT date_part('year', $1)::integer$$",
        "CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT date_part('month', $1)::integer$$",
        "CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT date_part('day', $1)::integer$$",
        "CREATE OR REPLACE FUNCTION round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::double precision'",
        "CREATE OR REPLACE FUNCTION object_id(text) RETURNS integer LANGUAGE sql STABLE AS $$SELECT to_regclass(lower(regexp_replace($1, '^(\\[?dbo\\]?\\.)', '', 'i')))::oid::integer$$",
        "CREATE OR REPLACE FUNCTION serverproperty(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '16.0.1000.6' WHEN 'edition' THEN 'Standard Edition (64-bit)' WHEN 'productlevel' THEN 'RTM' WHEN 'servername' THEN 'SqlServerStandIn' END$$",
        // catalog lookups: names compare without case, as on SQL Server
        "CREATE OR REPLACE VIEW sysdatabases AS SELECT datname::citext AS name, oid::integer AS dbid FROM pg_database WHERE NOT datistemplate",
        "CREATE SCHEMA IF NOT EXISTS ss_information_schema",
        "CREATE SCHEMA IF NOT EXISTS ss_sys",
        "CREATE OR REPLACE VIEW ss_sys.databases AS SELECT datname::citext AS name, oid::integer AS database_id FROM pg_database WHERE NOT datistemplate",
        "CREATE OR REPLACE VIEW ss_information_schema.tables AS SELECT table_catalog::citext AS table_catalog, 'dbo'::citext AS table_schema, table_name::citext AS table_name, "
            + "(CASE table_type WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type FROM information_schema.tables WHERE table_schema = 'public'",
        "CREATE OR REPLACE VIEW ss_information_schema.columns AS SELECT table_catalog::citext AS table_catalog, 'dbo'::citext AS table_schema, table_name::citext AS table_name, "
            + "column_name::citext AS column_name, ordinal_position::integer AS ordinal_position, column_default::citext AS column_default, is_nullable::citext AS is_nullable, "
            + "(CASE data_type WHEN 'integer' THEN 'int' WHEN 'boolean' THEN 'bit' WHEN 'numeric' THEN 'decimal' WHEN 'timestamp without time zone' THEN 'datetime' "
            + "WHEN 'character varying' THEN 'nvarchar' WHEN 'text' THEN 'nvarchar' WHEN 'character' THEN 'nchar' WHEN 'bytea' THEN 'varbinary' WHEN 'double precision' THEN 'float' "
            + "WHEN 'uuid' THEN 'uniqueidentifier' ELSE data_type END)::citext AS data_type, "
            + "(CASE WHEN data_type IN ('text', 'bytea') THEN -1 ELSE character_maximum_length END)::integer AS character_maximum_length, "
            + "numeric_precision::integer AS numeric_precision, numeric_scale::integer AS numeric_scale "
            + "FROM information_schema.columns WHERE table_schema = 'public'",
        "CREATE OR REPLACE VIEW ss_information_schema.table_constraints AS SELECT constraint_catalog::citext AS constraint_catalog, 'dbo'::citext AS constraint_schema, "
            + "constraint_name::citext AS constraint_name, table_catalog::citext AS table_catalog, 'dbo'::citext AS table_schema, table_name::citext AS table_name, "
            + "constraint_type::citext AS constraint_type FROM information_schema.table_constraints WHERE table_schema = 'public' AND constraint_type <> 'CHECK'",
        "CREATE OR REPLACE VIEW ss_information_schema.referential_constraints AS SELECT constraint_catalog::citext AS constraint_catalog, 'dbo'::citext AS constraint_schema, "
            + "constraint_name::citext AS constraint_name, unique_constraint_catalog::citext AS unique_constraint_catalog, 'dbo'::citext AS unique_constraint_schema, "
            + "unique_constraint_name::citext AS unique_constraint_name, 'SIMPLE'::citext AS match_option, update_rule::citext AS update_rule, delete_rule::citext AS delete_rule "
            + "FROM information_schema.referential_constraints WHERE constraint_schema = 'public'",
        "CREATE OR REPLACE VIEW ss_information_schema.constraint_column_usage AS SELECT table_catalog::citext AS table_catalog, 'dbo'::citext AS table_schema, "
            + "table_name::citext AS table_name, column_name::citext AS column_name, constraint_catalog::citext AS constraint_catalog, 'dbo'::citext AS constraint_schema, "
            + "constraint_name::citext AS constraint_name FROM information_schema.constraint_column_usage WHERE table_schema = 'public'",
        "CREATE OR REPLACE VIEW ss_information_schema.key_column_usage AS SELECT constraint_catalog::citext AS constraint_catalog, 'dbo'::citext AS constraint_schema, "
            + "constraint_name::citext AS constraint_name, table_catalog::citext AS table_catalog, 'dbo'::citext AS table_schema, table_name::citext AS table_name, "
            + "column_name::citext AS column_name, ordinal_position::integer AS ordinal_position FROM information_schema.key_column_usage WHERE table_schema = 'public'",
        "CREATE TABLE IF NOT EXISTS ss_sys.preparacion (version text)",
    };

    static readonly HashSet<string> hechas = new();

    public static void Olvidar(string bd) { lock (hechas) hechas.Remove(bd); }

    /// <summary>Prepares a database once per run of the stand-in (and once for all in its own marker table).</summary>
    public static void Asegurar(NpgsqlConnection c)
    {
        string bd = c.Database;
        lock (hechas)
        {
            if (hechas.Contains(bd)) return;
            bool lista = false;
            using (var cmd = new NpgsqlCommand("SELECT count(*) FROM pg_tables WHERE schemaname = 'ss_sys' AND tablename = 'preparacion'", c))
                if ((long)cmd.ExecuteScalar() > 0)
                    using (var cmd2 = new NpgsqlCommand("SELECT count(*) FROM ss_sys.preparacion WHERE version = '" + Version + "'", c))
                        lista = (long)cmd2.ExecuteScalar() > 0;
            if (!lista)
            {
                foreach (var s in Sentencias)
                {
                    try { using var cmd = new NpgsqlCommand(s, c); cmd.ExecuteNonQuery(); }
                    catch (PostgresException e) when (e.SqlState == "42723" || e.SqlState == "42710" || e.SqlState == "42P07") { }
                    catch (PostgresException e) { Registro.Escribir("preparación de " + bd + ": " + e.MessageText + " en: " + s); }
                }
                using var fin = new NpgsqlCommand("INSERT INTO ss_sys.preparacion VALUES ('" + Version + "')", c);
                fin.ExecuteNonQuery();
            }
            hechas.Add(bd);
        }
    }
}
