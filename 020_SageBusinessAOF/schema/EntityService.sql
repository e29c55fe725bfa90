-- Procedures the entity service calls on every store it reads from.

-- Switches the caching of data-file handles on or off for the connection; the PostgreSQL store keeps
-- no data-file handles, so there is nothing to switch.
CREATE FUNCTION sp_DataFileCaching(p_on boolean) RETURNS void AS $$
BEGIN
END
$$ LANGUAGE plpgsql;
