-- The equipment master file (MASTER.EQM): the pieces of equipment that a field report's equipment
-- section offers in its list (Equipment,GetAllEquipment), each with its description.

CREATE TABLE "EQM_MASTER_EQUIPMENT" (
    "EQUIP" text,
    "EQDESC" text
);
