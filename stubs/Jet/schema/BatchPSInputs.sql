-- Schema for the Jet stand-in (stubs/Jet): a batch's PSInputs.mdb that the presort software creates,
-- with the tables and columns this program reads. Jet type names; text columns compare without
-- case, as Jet's do. Make an empty database: sqlite3 PSInputs.mdb < stubs/Jet/schema/BatchPSInputs.sql
CREATE TABLE InputDefaults (StatementName TEXT(255) COLLATE NOCASE, ControlName TEXT(255) COLLATE NOCASE, ControlValue TEXT(255) COLLATE NOCASE);
CREATE TABLE BatchSettings (BatchName TEXT(255) COLLATE NOCASE, SettingName TEXT(255) COLLATE NOCASE, SettingValue TEXT(255) COLLATE NOCASE);
CREATE TABLE ReportSettings ([Print] YESNO);
