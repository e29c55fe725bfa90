-- Service management (SM) database: work orders with their lines, tasks, costs, time, transactions,
-- assignments, notes and attachments, purchase orders and invoices. The SM data lives in databases of
-- its own (the current one and its history, named by the settings SAGE_SM_SERVER/SAGE_SM_DSN, see
-- CurrentConnectionInfo.GetSMConnectionInfo); db/setup.sh gives every database these tables. Names are
-- those of the archive's SQL: unquoted (lower case here) except "TRANSACTION", which the SQL quotes;
-- BATCH is read unquoted and deleted quoted, so "BATCH" is a view of batch. Each table has the primary
-- key that the data accessor's command builder writes its rows back by.

CREATE TABLE wrkorder (
    wrkordnbr integer PRIMARY KEY,
    description text,
    status integer NOT NULL,
    servsitenbr integer NOT NULL DEFAULT 0,
    agreementnbr integer NOT NULL DEFAULT 0,
    dateenter timestamp,
    dateclosed timestamp,
    quoteexpdate timestamp
);

CREATE TABLE woitems (
    wrkordnbr integer,
    wrkorditem integer,
    description text,
    quantity double precision,
    notenbr integer NOT NULL DEFAULT 0,
    PRIMARY KEY (wrkordnbr, wrkorditem)
);

CREATE TABLE woitemsstdtask (
    wrkordnbr integer,
    wrkorditem integer,
    tasknbr integer,
    PRIMARY KEY (wrkordnbr, wrkorditem, tasknbr)
);

CREATE TABLE wostdtask (
    wrkordnbr integer,
    tasknbr integer,
    PRIMARY KEY (wrkordnbr, tasknbr)
);

CREATE TABLE wotodo (
    wrkordnbr integer,
    todonbr integer,
    description text,
    PRIMARY KEY (wrkordnbr, todonbr)
);

CREATE TABLE wocost (
    wrkordnbr integer,
    costnbr integer,
    amount double precision,
    PRIMARY KEY (wrkordnbr, costnbr)
);

CREATE TABLE pmhistory (
    pmhistorynbr integer PRIMARY KEY,
    wrkordnbr integer
);

CREATE TABLE timestmp (
    timestmpnbr integer PRIMARY KEY,
    wrkordnbr integer
);

CREATE TABLE timeentry (
    timeentrynbr integer PRIMARY KEY,
    wrkordnbr integer,
    workdate timestamp,
    hours double precision,
    qposted text NOT NULL DEFAULT 'N',
    qinactive text NOT NULL DEFAULT 'N',
    qsendtopr text NOT NULL DEFAULT 'N',
    batch text NOT NULL DEFAULT ''
);

CREATE TABLE "TRANSACTION" (
    transactionnbr integer PRIMARY KEY,
    wrkordnbr integer NOT NULL DEFAULT 0,
    ponbr integer NOT NULL DEFAULT 0,
    invoicenbr integer NOT NULL DEFAULT 0,
    acctdate timestamp,
    amount double precision,
    qposted text NOT NULL DEFAULT 'N',
    qinactive text NOT NULL DEFAULT 'N',
    batch text NOT NULL DEFAULT ''
);

CREATE TABLE batch (
    batch text PRIMARY KEY,
    description text
);

CREATE VIEW "BATCH" AS SELECT * FROM batch;

CREATE TABLE assigns (
    assignmentnbr integer PRIMARY KEY,
    wrkordnbr integer
);

CREATE TABLE ecard (
    ecardnbr integer PRIMARY KEY,
    assignmentnbr integer
);

CREATE TABLE notes (
    notenbr integer PRIMARY KEY,
    type integer,
    transnbr integer,
    subjectline text,
    date timestamp,
    dateenter timestamp,
    qcustview text,
    qsysgen text,
    text text
);

CREATE TABLE attach (
    attachnbr integer PRIMARY KEY,
    notenbr integer NOT NULL DEFAULT 0,
    filename text
);

CREATE TABLE iclog (
    icxnbr integer PRIMARY KEY,
    type integer,
    transnbr integer
);

CREATE TABLE iclogitem (
    icxnbr integer,
    itemnbr integer,
    PRIMARY KEY (icxnbr, itemnbr)
);

CREATE TABLE purchord (
    ponbr integer PRIMARY KEY,
    status integer NOT NULL
);

CREATE TABLE poitems (
    ponbr integer,
    poitemnbr integer,
    type integer,
    transnbr integer,
    notenbr integer NOT NULL DEFAULT 0,
    PRIMARY KEY (ponbr, poitemnbr)
);

CREATE TABLE poinv (
    ponbr integer,
    poinvnbr integer,
    PRIMARY KEY (ponbr, poinvnbr)
);

CREATE TABLE porcpt (
    ponbr integer,
    porcptnbr integer,
    PRIMARY KEY (ponbr, porcptnbr)
);

CREATE TABLE poship (
    ponbr integer,
    poshipnbr integer,
    PRIMARY KEY (ponbr, poshipnbr)
);

CREATE TABLE invoice (
    invoicenbr integer PRIMARY KEY,
    arcust text NOT NULL DEFAULT '',
    date timestamp
);

CREATE TABLE invitems (
    invoicenbr integer,
    invitemnbr integer,
    notenbr integer NOT NULL DEFAULT 0,
    PRIMARY KEY (invoicenbr, invitemnbr)
);

CREATE TABLE invoicerelationship (
    invoicenbr integer,
    type integer,
    transnbr integer,
    PRIMARY KEY (invoicenbr, type, transnbr)
);

CREATE TABLE options (
    optionsid integer PRIMARY KEY,
    nextnotenbr integer NOT NULL DEFAULT 1,
    nextattachnbr integer NOT NULL DEFAULT 1
);

INSERT INTO options (optionsid) VALUES (1);

CREATE TABLE schedlog (
    schedlognbr integer PRIMARY KEY
);
