-- The data-maintenance screens (Sage.Windows.Forms.DataMaintenanceControl), by name: the entity and
-- operation set whose rows a screen shows, the filter reference whose saved filters it offers, and
-- its entity actions (created by assembly and type from the shared folder).
CREATE TABLE datamaintenance (
    "Name" varchar(100) PRIMARY KEY,
    "EntityName" varchar(100) NOT NULL,
    "EntityOperationSetName" varchar(100) NOT NULL,
    "FilterReferenceName" varchar(100)
);

CREATE TABLE datamaintenanceaction (
    "DataMaintenanceActionId" serial PRIMARY KEY,
    "DataMaintenanceName" varchar(100) NOT NULL REFERENCES datamaintenance,
    "Text" varchar(100) NOT NULL,
    "ComponentAssembly" varchar(255) NOT NULL,
    "ComponentType" varchar(255) NOT NULL
);

-- The log viewer (Sage.Logging.UI): the log entries, the LogViewer filters, view and settings.
INSERT INTO datamaintenance VALUES ('LogViewer', 'Log', 'LogViewer', 'LogViewer');
INSERT INTO datamaintenanceaction ("DataMaintenanceName", "Text", "ComponentAssembly", "ComponentType") VALUES
    ('LogViewer', 'View', 'Sage.Logging.UI.dll', 'Sage.Logging.UI.ActionView'),
    ('LogViewer', 'Settings', 'Sage.Logging.UI.dll', 'Sage.Logging.UI.ActionSettings');

-- The security administration's activity tabs (043, 050): the users (name, description, disabled, locked; the
-- actions read "User Name") with their Enable/Disable actions,
-- and the tasks (the tracked, displayed activity categories, with their application and roles added by 050's
-- rules agents) with theirs.
INSERT INTO datamaintenance VALUES ('UserActivityDMC', 'SecurityUser', 'GetUserActivity', NULL);
INSERT INTO datamaintenance VALUES ('TaskActivityDMC', 'SecurityActivity', 'GetActivitiesForTaskActivityDMC', NULL);
INSERT INTO datamaintenanceaction ("DataMaintenanceName", "Text", "ComponentAssembly", "ComponentType") VALUES
    ('UserActivityDMC', 'Enable', 'Sage.LS1.ActivitySecurity.WinForms.dll', 'Sage.Windows.Forms.ActivitySecurity.EnableAction'),
    ('UserActivityDMC', 'Disable', 'Sage.LS1.ActivitySecurity.WinForms.dll', 'Sage.Windows.Forms.ActivitySecurity.DisableAction'),
    ('TaskActivityDMC', 'Enable', 'Sage.MINOVIO.ActivitySecurity.WinForms.dll', 'Sage.Windows.Forms.ActivitySecurity.MINOVIO.EnableTaskAction'),
    ('TaskActivityDMC', 'Disable', 'Sage.MINOVIO.ActivitySecurity.WinForms.dll', 'Sage.Windows.Forms.ActivitySecurity.MINOVIO.DisableTaskAction');
