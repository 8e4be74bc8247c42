-- A stand-in for SQL Server's built-in functions and operators, over PostgreSQL: what the T-SQL that
-- LINQ to SQL and the DAL send calls and PostgreSQL lacks (the rewriter in src/ leaves these calls as they are).
-- Run it once in a new database, before its tables: psql -d <database> -f functions.sql
-- Names are lower case: the rewriter lower-cases [bracketed] names, PostgreSQL folds the bare ones.

CREATE SCHEMA dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
SET search_path = dbo, public;

CREATE FUNCTION public.len(value text) RETURNS integer LANGUAGE sql IMMUTABLE
AS $$ SELECT length(rtrim(value)) $$;

CREATE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE
AS $$ SELECT statement_timestamp()::timestamp $$;

CREATE FUNCTION public.newid() RETURNS uuid LANGUAGE sql VOLATILE
AS $$ SELECT gen_random_uuid() $$;

CREATE FUNCTION public.isnull(value anycompatible, replacement anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE
AS $$ SELECT coalesce(value, replacement) $$;

-- The identity the last INSERT made (so no trigger may take a value from a sequence).
CREATE FUNCTION public.scope_identity() RETURNS bigint LANGUAGE sql VOLATILE
AS $$ SELECT lastval() $$;

-- DATEADD, DATEPART, DATEDIFF: the rewriter quotes their unit word; this gives it PostgreSQL's name.
CREATE FUNCTION public.date_unit(unit text) RETURNS text LANGUAGE sql IMMUTABLE
AS $$ SELECT CASE WHEN u IN ('yy', 'yyyy') THEN 'year' WHEN u IN ('qq', 'q') THEN 'quarter' WHEN u IN ('mm', 'm') THEN 'month'
    WHEN u IN ('dy', 'y', 'dayofyear') THEN 'doy' WHEN u IN ('dd', 'd') THEN 'day' WHEN u IN ('wk', 'ww') THEN 'week'
    WHEN u IN ('dw', 'w', 'weekday') THEN 'dow' WHEN u = 'hh' THEN 'hour' WHEN u IN ('mi', 'n') THEN 'minute'
    WHEN u IN ('ss', 's') THEN 'second' WHEN u = 'ms' THEN 'millisecond' ELSE u END FROM lower(unit) AS u $$;

CREATE FUNCTION public.dateadd(unit text, number double precision, date timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE
AS $$ SELECT date + trunc(number) * CASE u WHEN 'quarter' THEN interval '3 months' WHEN 'doy' THEN interval '1 day'
    WHEN 'dow' THEN interval '1 day' ELSE ('1 ' || u)::interval END FROM public.date_unit(unit) AS u $$;

CREATE FUNCTION public.datepart(unit text, date timestamp) RETURNS integer LANGUAGE sql IMMUTABLE
AS $$ SELECT CASE u WHEN 'dow' THEN extract(dow FROM date)::integer + 1 WHEN 'millisecond' THEN extract(milliseconds FROM date)::integer % 1000
    ELSE date_part(u, date)::integer END FROM public.date_unit(unit) AS u $$;

-- The number of unit boundaries between two dates.
CREATE FUNCTION public.datediff(unit text, startdate timestamp, enddate timestamp) RETURNS integer LANGUAGE sql IMMUTABLE
AS $$ SELECT CASE u WHEN 'year' THEN extract(year FROM enddate) - extract(year FROM startdate)
    WHEN 'quarter' THEN (extract(year FROM enddate) - extract(year FROM startdate)) * 4 + extract(quarter FROM enddate) - extract(quarter FROM startdate)
    WHEN 'month' THEN (extract(year FROM enddate) - extract(year FROM startdate)) * 12 + extract(month FROM enddate) - extract(month FROM startdate)
    WHEN 'week' THEN (enddate::date - extract(dow FROM enddate)::integer - startdate::date + extract(dow FROM startdate)::integer) / 7
    ELSE extract(epoch FROM date_trunc(p, enddate) - date_trunc(p, startdate)) / extract(epoch FROM ('1 ' || p)::interval) END::integer
    FROM public.date_unit(unit) AS u, (SELECT CASE WHEN u IN ('doy', 'dow') THEN 'day' ELSE u END FROM public.date_unit(unit) AS u) AS part(p) $$;

-- text + text joins strings, as in T-SQL.
CREATE FUNCTION public.text_add(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE
AS $$ SELECT a || b $$;
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.text_add);

-- bit_column = 1: a boolean compared with an integer.
CREATE FUNCTION public.boolean_eq_integer(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE
AS $$ SELECT a = (b <> 0) $$;
CREATE FUNCTION public.boolean_ne_integer(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE
AS $$ SELECT a <> (b <> 0) $$;
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.boolean_eq_integer, NEGATOR = OPERATOR(public.<>));
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.boolean_ne_integer, NEGATOR = OPERATOR(public.=));

-- rowversion: a bytea column "timestamp" that this trigger renews on every insert and update:
-- CREATE TRIGGER rowversion BEFORE INSERT OR UPDATE ON dbo.t_x FOR EACH ROW EXECUTE FUNCTION public.rowversion();
CREATE FUNCTION public.rowversion() RETURNS trigger LANGUAGE plpgsql
AS $$ BEGIN NEW."timestamp" := uuid_send(gen_random_uuid()); RETURN NEW; END $$;

