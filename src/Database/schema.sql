-- Schema of the local database (the file ConfigClass names), kept as SQLite.
-- Types follow the Jet ones the code reads: INT = Long Integer (Int32), BIT = Yes/No,
-- DATETIME = Date/Time, VARCHAR(n) = Text(n), TEXT = Memo, DOUBLE = Double,
-- REAL = Single, TINYINT = Byte. Group and template ids are given by the code (MAX + 1 or
-- the server's id); only SENT_MESSAGES has an AutoNumber key.

CREATE TABLE DB_ADMIN (
    U_Code INT NOT NULL PRIMARY KEY
);

CREATE TABLE TEMPLATES_DATA (
    Template_Id INT NOT NULL PRIMARY KEY,
    Template_Is_Deleted BIT NOT NULL DEFAULT 0,
    Template_Is_Unicode BIT NOT NULL DEFAULT 0,
    Template_Last_Edit_At DATETIME,
    Template_Name VARCHAR(125),
    Template_Body TEXT,
    Template_Originator VARCHAR(11)
);

CREATE TABLE GROUPS_DATA (
    Group_Id INT NOT NULL PRIMARY KEY,
    Group_Is_Deleted BIT NOT NULL DEFAULT 0,
    Template_Id INT NOT NULL DEFAULT 0,
    Group_Last_Edit_At DATETIME,
    Group_Name VARCHAR(125),
    Group_Note VARCHAR(125)
);

CREATE TABLE USERS_FOR_TEMPLATES (
    Template_Id INT NOT NULL,
    U_Code INT NOT NULL,
    U_Can_Edit BIT NOT NULL DEFAULT 0,
    PRIMARY KEY (Template_Id, U_Code)
);

CREATE TABLE USERS_FOR_GROUPS (
    Group_Id INT NOT NULL,
    U_Code INT NOT NULL,
    U_Can_Edit BIT NOT NULL DEFAULT 0,
    PRIMARY KEY (Group_Id, U_Code)
);

-- A number is kept once per group by the code (IsPhoneExists), not by a key.
CREATE TABLE PHONES_DATA (
    Group_Id INT NOT NULL,
    Mobile_Number DOUBLE NOT NULL,
    Person_Name VARCHAR(125),
    Person_Note VARCHAR(125)
);
CREATE INDEX PHONES_DATA_Group_Mobile ON PHONES_DATA (Group_Id, Mobile_Number);

CREATE TABLE SENT_MESSAGES (
    Msg_Serial INTEGER PRIMARY KEY AUTOINCREMENT,
    Msg_Code INT,
    Msg_Batch_Id INT,
    Msg_Carrier_Id VARCHAR(20),
    Msg_U_Code INT,
    Msg_Sending_Type TINYINT,
    Msg_Is_Unicode BIT NOT NULL DEFAULT 0,
    Msg_From VARCHAR(11),
    Msg_To DOUBLE,
    Msg_Body TEXT,
    Msg_Parts TINYINT,
    Msg_Cost REAL,
    Msg_Inserted_At DATETIME,
    Msg_Scheduled_At DATETIME,
    Msg_Scheduled_Name VARCHAR(125)
);
