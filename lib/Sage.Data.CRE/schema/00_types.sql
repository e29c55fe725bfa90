-- Unsigned field types of the company data files: the engine reads a field of one of these domains as
-- the unsigned type (uint1 = byte, uint2 = ushort, uint4 = uint).
CREATE DOMAIN uint1 AS smallint;
CREATE DOMAIN uint2 AS integer;
CREATE DOMAIN uint4 AS bigint;
