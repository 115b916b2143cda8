-- Stand-in for Microsoft SQL Server: the built-in T-SQL functions, types and system objects the suite calls,
-- written for PostgreSQL. Run by the stand-in on every database it serves (idempotent).
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'tsql_bit') THEN CREATE DOMAIN public.tsql_bit AS smallint; END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'tsql_tinyint') THEN
    CREATE DOMAIN public.tsql_tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255); END IF;
END $$;

-- '+' on strings concatenates, as in T-SQL; the result compares case-insensitively like the columns.
CREATE OR REPLACE FUNCTION public.tsql_concat_ci(a text, b text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT (a || b)::public.citext';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat_ci); END IF;
END $$;
-- datetime + number adds days.
CREATE OR REPLACE FUNCTION public.tsql_addays(a timestamp, b numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT a + b * interval ''1 day''';
CREATE OR REPLACE FUNCTION public.tsql_subdays(a timestamp, b numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT a - b * interval ''1 day''';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'timestamp'::regtype AND oprright = 'numeric'::regtype) THEN
    CREATE OPERATOR public.+ (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.tsql_addays);
    CREATE OPERATOR public.- (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.tsql_subdays); END IF;
END $$;

-- datetime keeps time in 1/300 s steps; values are rounded to them, so they read back as they were written.
CREATE OR REPLACE FUNCTION public.tsql_datetime(t timestamp) RETURNS timestamp(3) LANGUAGE sql IMMUTABLE AS
  'SELECT (date_trunc(''second'', t) + round((extract(epoch from t) - floor(extract(epoch from t)))::numeric * 300) / 300 * interval ''1 second'')::timestamp(3)';
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT public.tsql_datetime(clock_timestamp()::timestamp)';
CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT public.tsql_datetime((clock_timestamp() AT TIME ZONE ''UTC'')::timestamp)';
CREATE OR REPLACE FUNCTION public.sysdatetime() RETURNS timestamp LANGUAGE sql VOLATILE AS 'SELECT clock_timestamp()::timestamp';
CREATE OR REPLACE FUNCTION public.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION public.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1, '' ''))';
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT position($1 in $2)';
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN position($1 in substr($2, greatest($3,1))) = 0 THEN 0 ELSE position($1 in substr($2, greatest($3,1))) + greatest($3,1) - 1 END';
CREATE OR REPLACE FUNCTION public.space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)';
CREATE OR REPLACE FUNCTION public.replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year from $1)::int';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month from $1)::int';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day from $1)::int';

CREATE OR REPLACE FUNCTION public.tsql_unit(u text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$
  SELECT CASE lower(u)
    WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear'
    WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
    WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
    WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower(u) END $f$;

-- DATEDIFF counts the unit boundaries crossed between a and b.
CREATE OR REPLACE FUNCTION public.datediff(u text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$
  SELECT CASE public.tsql_unit(u)
    WHEN 'year' THEN extract(year from b)::int - extract(year from a)::int
    WHEN 'quarter' THEN (extract(year from b)::int * 4 + extract(quarter from b)::int) - (extract(year from a)::int * 4 + extract(quarter from a)::int)
    WHEN 'month' THEN (extract(year from b)::int * 12 + extract(month from b)::int) - (extract(year from a)::int * 12 + extract(month from a)::int)
    WHEN 'day' THEN b::date - a::date
    WHEN 'dayofyear' THEN b::date - a::date
    WHEN 'weekday' THEN b::date - a::date
    WHEN 'week' THEN ((b::date - extract(dow from b)::int) - (a::date - extract(dow from a)::int)) / 7
    WHEN 'hour' THEN ((extract(epoch from date_trunc('hour', b)) - extract(epoch from date_trunc('hour', a))) / 3600)::int
    WHEN 'minute' THEN ((extract(epoch from date_trunc('minute', b)) - extract(epoch from date_trunc('minute', a))) / 60)::int
    WHEN 'second' THEN (extract(epoch from date_trunc('second', b)) - extract(epoch from date_trunc('second', a)))::int
    WHEN 'millisecond' THEN ((extract(epoch from date_trunc('milliseconds', b)) - extract(epoch from date_trunc('milliseconds', a))) * 1000)::int
  END $f$;

CREATE OR REPLACE FUNCTION public.dateadd(u text, n numeric, t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
  SELECT CASE public.tsql_unit(u)
    WHEN 'year' THEN t + make_interval(years => trunc(n)::int)
    WHEN 'quarter' THEN t + make_interval(months => 3 * trunc(n)::int)
    WHEN 'month' THEN t + make_interval(months => trunc(n)::int)
    WHEN 'week' THEN t + make_interval(weeks => trunc(n)::int)
    WHEN 'hour' THEN t + make_interval(hours => trunc(n)::int)
    WHEN 'minute' THEN t + make_interval(mins => trunc(n)::int)
    WHEN 'second' THEN t + make_interval(secs => trunc(n))
    WHEN 'millisecond' THEN t + make_interval(secs => trunc(n) / 1000.0)
    ELSE t + make_interval(days => trunc(n)::int)
  END $f$;

-- Weekday numbering follows SET DATEFIRST (7, Sunday first, as us_english).
CREATE OR REPLACE FUNCTION public.tsql_datefirst() RETURNS integer LANGUAGE sql STABLE AS
  'SELECT coalesce(nullif(current_setting(''tsql.datefirst'', true), ''''), ''7'')::int';
CREATE OR REPLACE FUNCTION public.datepart(u text, t timestamp) RETURNS integer LANGUAGE sql STABLE AS $f$
  SELECT CASE public.tsql_unit(u)
    WHEN 'year' THEN extract(year from t)::int
    WHEN 'quarter' THEN extract(quarter from t)::int
    WHEN 'month' THEN extract(month from t)::int
    WHEN 'dayofyear' THEN extract(doy from t)::int
    WHEN 'day' THEN extract(day from t)::int
    WHEN 'week' THEN public.datediff('week', date_trunc('year', t)::timestamp, t) + 1
    WHEN 'weekday' THEN ((extract(dow from t)::int - (public.tsql_datefirst() % 7) + 7) % 7) + 1
    WHEN 'hour' THEN extract(hour from t)::int
    WHEN 'minute' THEN extract(minute from t)::int
    WHEN 'second' THEN floor(extract(second from t))::int
    WHEN 'millisecond' THEN (floor(extract(milliseconds from t))::int % 1000)
  END $f$;
CREATE OR REPLACE FUNCTION public.datename(u text, t timestamp) RETURNS text LANGUAGE sql STABLE AS $f$
  SELECT CASE public.tsql_unit(u) WHEN 'month' THEN to_char(t, 'FMMonth') WHEN 'weekday' THEN to_char(t, 'FMDay')
    ELSE public.datepart(u, t)::text END $f$;

-- @@IDENTITY: the last identity value made in this session, NULL before any.
CREATE OR REPLACE FUNCTION public.tsql_identity() RETURNS numeric(38,0) LANGUAGE plpgsql VOLATILE AS $f$
BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $f$;
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric(38,0) LANGUAGE sql VOLATILE AS 'SELECT public.tsql_identity()';

CREATE OR REPLACE FUNCTION public.tsql_split_name(name text) RETURNS text[] LANGUAGE sql IMMUTABLE AS $f$
  SELECT array_agg(lower(trim(both '[]"' from p)) ORDER BY o) FROM unnest(string_to_array(name, '.')) WITH ORDINALITY AS x(p, o) $f$;

-- IDENT_CURRENT('table'): the last value of the table's identity sequence.
CREATE OR REPLACE FUNCTION public.ident_current(name text) RETURNS numeric(38,0) LANGUAGE sql STABLE AS $f$
  SELECT (SELECT coalesce(s.last_value, s.start_value) FROM pg_sequences s
          WHERE (quote_ident(s.schemaname) || '.' || quote_ident(s.sequencename))::regclass
                = pg_get_serial_sequence(quote_ident(n.nspname) || '.' || quote_ident(c.relname), a.attname)::regclass)
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid
  WHERE c.relname = (public.tsql_split_name(name))[array_length(public.tsql_split_name(name), 1)]
    AND (array_length(public.tsql_split_name(name), 1) = 1 OR n.nspname = (public.tsql_split_name(name))[array_length(public.tsql_split_name(name), 1) - 1])
    AND c.relkind = 'r' AND (a.attidentity <> '' OR pg_get_serial_sequence(quote_ident(n.nspname) || '.' || quote_ident(c.relname), a.attname) IS NOT NULL)
  ORDER BY n.nspname = 'dbo' DESC LIMIT 1 $f$;

CREATE OR REPLACE FUNCTION public.db_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_database()::text';
CREATE OR REPLACE FUNCTION public.db_name(id integer) RETURNS text LANGUAGE sql STABLE AS 'SELECT datname::text FROM pg_database WHERE oid = id';
CREATE OR REPLACE FUNCTION public.db_id() RETURNS integer LANGUAGE sql STABLE AS 'SELECT oid::int FROM pg_database WHERE datname = current_database()';
CREATE OR REPLACE FUNCTION public.db_id(name text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT oid::int FROM pg_database WHERE datname = lower(trim(both ''[]'' from name))';
CREATE OR REPLACE FUNCTION public.object_id(name text) RETURNS integer LANGUAGE sql STABLE AS $f$
  WITH p AS (SELECT public.tsql_split_name(name) AS a)
  SELECT c.oid::int FROM p, pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE c.relname = a[array_length(a, 1)]
    AND n.nspname = CASE WHEN array_length(a, 1) >= 2 AND a[array_length(a, 1) - 1] <> '' THEN a[array_length(a, 1) - 1] ELSE 'dbo' END
    AND (array_length(a, 1) < 3 OR a[array_length(a, 1) - 2] IN (current_database(), 'tempdb'))
  LIMIT 1 $f$;
CREATE OR REPLACE FUNCTION public.object_id(name text, kind text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT public.object_id(name)';

-- sys.database_recovery_status: one row per database; the guid is derived from this cluster's system identifier
-- and the database's own oid.
CREATE OR REPLACE VIEW sys.database_recovery_status AS
  SELECT d.oid::int AS database_id,
         md5((SELECT system_identifier::text FROM pg_control_system()) || ':' || d.oid::text || ':' || d.datname)::uuid AS database_guid,
         NULL::uuid AS family_guid
  FROM pg_database d;
CREATE OR REPLACE VIEW sys.databases AS
  SELECT d.datname::text AS name, d.oid::int AS database_id FROM pg_database d;
CREATE OR REPLACE VIEW sys.tables AS
  SELECT c.relname::text AS name, c.oid::int AS object_id FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE c.relkind = 'r' AND n.nspname = 'dbo';
CREATE OR REPLACE VIEW sys.database_files AS
  SELECT 1 AS file_id, 0 AS type, current_database()::text AS name,
         (current_setting('data_directory') || '/base/' || (SELECT oid FROM pg_database WHERE datname = current_database()))::text AS physical_name;

-- sysprocesses: one row per session. The stand-in names each backend 'tds|<client address>|<program name>'.
CREATE OR REPLACE VIEW dbo.sysprocesses AS
  SELECT a.pid AS spid, a.datid::int AS dbid,
         CASE WHEN a.application_name LIKE 'tds|%' THEN split_part(a.application_name, '|', 2) ELSE coalesce(host(a.client_addr), '') END::varchar(45) AS net_address,
         CASE WHEN a.application_name LIKE 'tds|%' THEN split_part(a.application_name, '|', 3) ELSE a.application_name END::varchar(128) AS program_name,
         coalesce(a.client_hostname, '')::varchar(128) AS hostname,
         a.usename::varchar(128) AS loginame, a.state::varchar(30) AS status, a.backend_start::timestamp(3) AS login_time
  FROM pg_stat_activity a WHERE a.backend_type = 'client backend';
CREATE OR REPLACE FUNCTION public.datalength(bytea) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length($1) * 2';

-- A string compared with a number is read as a number, as SQL Server converts it (int outranks varchar).
CREATE OR REPLACE FUNCTION public.tsql_eq_tn(a text, b bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::bigint = b';
CREATE OR REPLACE FUNCTION public.tsql_ne_tn(a text, b bigint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::bigint <> b';
CREATE OR REPLACE FUNCTION public.tsql_eq_nt(a bigint, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a = b::bigint';
CREATE OR REPLACE FUNCTION public.tsql_ne_nt(a bigint, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a <> b::bigint';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'text'::regtype AND oprright = 'bigint'::regtype) THEN
    CREATE OPERATOR public.= (LEFTARG = text, RIGHTARG = bigint, FUNCTION = public.tsql_eq_tn);
    CREATE OPERATOR public.<> (LEFTARG = text, RIGHTARG = bigint, FUNCTION = public.tsql_ne_tn);
    CREATE OPERATOR public.= (LEFTARG = bigint, RIGHTARG = text, FUNCTION = public.tsql_eq_nt);
    CREATE OPERATOR public.<> (LEFTARG = bigint, RIGHTARG = text, FUNCTION = public.tsql_ne_nt);
  END IF;
END $$;
