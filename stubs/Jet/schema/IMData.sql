-- Schema for the Jet stand-in (stubs/Jet): IMData.mdb as the presort software creates it, with the tables
-- and columns this program reads or writes (the eDocs tables, PalletRanges, PackageBarcodeRanges and
-- Configurations are made by the program itself). Jet type names; text columns compare without case,
-- as Jet's do. Make an empty database: sqlite3 IMData.mdb < stubs/Jet/schema/IMData.sql
CREATE TABLE Mailings (JalviNoID LONG, ProfileName TEXT(255) COLLATE NOCASE, [TimeStamp] DATETIME, BatchName TEXT(255) COLLATE NOCASE, USPSMailerID TEXT(10) COLLATE NOCASE, MailingDate DATETIME, eDocsDateAccepted DATETIME, CONSTRAINT PrimaryKey PRIMARY KEY (JalviNoID));
CREATE TABLE MailPieceRanges (JalviNoMailingID LONG, USPSMailerID TEXT(10) COLLATE NOCASE, StartSerialNumber LONG, EndSerialNumber LONG, IsAvailable YESNO, TMMAssignedRange YESNO, CONSTRAINT PrimaryKey PRIMARY KEY (JalviNoMailingID, StartSerialNumber));
CREATE TABLE TrayRanges (JalviNoMailingID LONG, USPSMailerID TEXT(10) COLLATE NOCASE, StartSerialNumber LONG, EndSerialNumber LONG, IsAvailable YESNO, CONSTRAINT PrimaryKey PRIMARY KEY (JalviNoMailingID, StartSerialNumber));
