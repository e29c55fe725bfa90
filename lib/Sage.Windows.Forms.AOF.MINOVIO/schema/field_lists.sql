-- The fixed values of the fields that the screens show as lists (the dictionary's lists of a record's
-- field): FTABLE, FFIELD name the field, ID is the stored value, DESCRIPTION what the list shows.
-- The tree names no values: those below are chosen (README, "Chosen values").

CREATE TABLE "DICTIONARY_FIELD_LIST" (
    "FTABLE" text,
    "FFIELD" text,
    "ID" smallint,
    "DESCRIPTION" text
);

INSERT INTO "DICTIONARY_FIELD_LIST" VALUES
    ('JCM_MASTER_JOB', 'JCAGRP', 1, 'A'),
    ('JCM_MASTER_JOB', 'JCAGRP', 2, 'B'),
    ('JCM_MASTER_JOB', 'JCAGRP', 3, 'C'),
    ('JCM_MASTER_JOB', 'JCERT', 1, 'Certified'),
    ('JCM_MASTER_JOB', 'JCERT', 2, 'Non-certified'),
    ('JCM_MASTER_JOB', 'JCERT', 3, 'None'),
    ('CNC_ACTIVE_CONTRACT', 'CCTYPE', 1, 'Fixed price'),
    ('CNC_ACTIVE_CONTRACT', 'CCTYPE', 2, 'Cost plus'),
    ('CNC_ACTIVE_CONTRACT', 'CCTYPE', 3, 'Unit price'),
    ('CNC_ACTIVE_CONTRACT', 'CCSTAT', 1, 'Bid'),
    ('CNC_ACTIVE_CONTRACT', 'CCSTAT', 2, 'Refused'),
    ('CNC_ACTIVE_CONTRACT', 'CCSTAT', 3, 'Contract'),
    ('CNC_ACTIVE_CONTRACT', 'CCSTAT', 4, 'In progress'),
    ('CNC_ACTIVE_CONTRACT', 'CCSTAT', 5, 'Closed');
