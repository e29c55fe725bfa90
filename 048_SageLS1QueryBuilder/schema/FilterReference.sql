-- Named filter references: the columns a query may be filtered on, and saved filters made of
-- criteria terms and their values (entities FilterReference, FilterableColumn, Filter,
-- FilterCriteriaTerm, FilterCriteriaTermValue of the entity service).

CREATE TABLE filterreference (
    "FilterReferenceId" serial PRIMARY KEY,
    "Name" varchar(100) NOT NULL UNIQUE,
    "Description" varchar(255)
);

CREATE TABLE filterablecolumn (
    "FilterableColumnId" serial PRIMARY KEY,
    "FilterReferenceId" integer NOT NULL REFERENCES filterreference,
    "FilterableColumnName" varchar(100) NOT NULL,
    "StoredProcedureTableName" varchar(100),
    "StoredProcedureColumnName" varchar(100)
);

CREATE TABLE filter (
    "FilterId" serial PRIMARY KEY,
    "FilterReferenceId" integer NOT NULL REFERENCES filterreference,
    "DisplayName" varchar(100) NOT NULL,
    "FilterSource" integer NOT NULL DEFAULT 0
);

-- LogicalOperatorId: 1 and, 2 or; ComparisonOperatorId: FilterReferenceDataSet.ComparisonOperator
CREATE TABLE filtercriteriaterm (
    "FilterCriteriaTermId" serial PRIMARY KEY,
    "FilterId" integer NOT NULL REFERENCES filter,
    "LogicalOperatorId" integer,
    "ComparisonOperatorId" integer NOT NULL,
    "FilterableColumnId" integer NOT NULL REFERENCES filterablecolumn
);

CREATE TABLE filtercriteriatermvalue (
    "FilterCriteriaTermValueId" serial PRIMARY KEY,
    "FilterCriteriaTermId" integer NOT NULL REFERENCES filtercriteriaterm,
    "Value" varchar(255)
);

CREATE FUNCTION FilterReference__SelectByName(p_name varchar) RETURNS SETOF filterreference AS $$
    SELECT * FROM filterreference WHERE "Name" = p_name
$$ LANGUAGE sql STABLE;

CREATE FUNCTION FilterReference__Update(p_id integer, p_name varchar, p_description varchar) RETURNS void AS $$
    UPDATE filterreference SET "Name" = p_name, "Description" = p_description WHERE "FilterReferenceId" = p_id
$$ LANGUAGE sql;

CREATE FUNCTION FilterableColumn__SelectByFilterReferenceName(p_name varchar) RETURNS SETOF filterablecolumn AS $$
    SELECT c.* FROM filterablecolumn c JOIN filterreference r USING ("FilterReferenceId")
    WHERE r."Name" = p_name ORDER BY c."FilterableColumnId"
$$ LANGUAGE sql STABLE;

CREATE FUNCTION Filter__SelectByFilterReferenceName(p_name varchar) RETURNS SETOF filter AS $$
    SELECT f.* FROM filter f JOIN filterreference r USING ("FilterReferenceId")
    WHERE r."Name" = p_name ORDER BY f."FilterId"
$$ LANGUAGE sql STABLE;

CREATE FUNCTION FilterCriteriaTerm__SelectByFilterReferenceName(p_name varchar) RETURNS SETOF filtercriteriaterm AS $$
    SELECT t.* FROM filtercriteriaterm t JOIN filter f USING ("FilterId") JOIN filterreference r USING ("FilterReferenceId")
    WHERE r."Name" = p_name ORDER BY t."FilterCriteriaTermId"
$$ LANGUAGE sql STABLE;

CREATE FUNCTION FilterCriteriaTermValue__SelectByFilterReferenceName(p_name varchar) RETURNS SETOF filtercriteriatermvalue AS $$
    SELECT v.* FROM filtercriteriatermvalue v JOIN filtercriteriaterm t USING ("FilterCriteriaTermId")
    JOIN filter f USING ("FilterId") JOIN filterreference r USING ("FilterReferenceId")
    WHERE r."Name" = p_name ORDER BY v."FilterCriteriaTermValueId"
$$ LANGUAGE sql STABLE;

CREATE FUNCTION FilterCriteriaTermValue__CountByFilterReferenceName(p_name varchar) RETURNS bigint AS $$
    SELECT count(*) FROM filtercriteriatermvalue v JOIN filtercriteriaterm t USING ("FilterCriteriaTermId")
    JOIN filter f USING ("FilterId") JOIN filterreference r USING ("FilterReferenceId")
    WHERE r."Name" = p_name
$$ LANGUAGE sql STABLE;

CREATE FUNCTION FilterCriteriaTermValue__Update(p_id integer, p_value varchar) RETURNS void AS $$
    UPDATE filtercriteriatermvalue SET "Value" = p_value WHERE "FilterCriteriaTermValueId" = p_id
$$ LANGUAGE sql;

-- The log viewer's filter reference: one filter for each log type that it filters on.
INSERT INTO filterreference ("Name", "Description") VALUES ('LogViewer', 'Log entries');
INSERT INTO filterablecolumn ("FilterReferenceId", "FilterableColumnName", "StoredProcedureTableName", "StoredProcedureColumnName")
    SELECT "FilterReferenceId", c.name, c.tab, c.col FROM filterreference,
        (VALUES ('LogType', 'LogType', 'Name'), ('Message', 'Log', 'Message'), ('Task', 'Log', 'Task')) AS c(name, tab, col)
    WHERE "Name" = 'LogViewer';
INSERT INTO filter ("FilterReferenceId", "DisplayName")
    SELECT "FilterReferenceId", t.name FROM filterreference,
        (VALUES ('Audit Setup'), ('Field Report'), ('Task Summary'), ('Posting Recap')) AS t(name)
    WHERE "Name" = 'LogViewer';
INSERT INTO filtercriteriaterm ("FilterId", "ComparisonOperatorId", "FilterableColumnId")
    SELECT f."FilterId", 1, c."FilterableColumnId" FROM filter f JOIN filterablecolumn c USING ("FilterReferenceId")
    WHERE c."FilterableColumnName" = 'LogType';
INSERT INTO filtercriteriatermvalue ("FilterCriteriaTermId", "Value")
    SELECT t."FilterCriteriaTermId", f."DisplayName" FROM filtercriteriaterm t JOIN filter f USING ("FilterId");
