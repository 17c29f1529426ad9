-- Schema for the Jet stand-in (stubs/Jet): the master PSInputs.mdb that the presort software creates,
-- with the tables and columns this program reads. Jet type names; text columns compare without
-- case, as Jet's do. Make an empty database: sqlite3 PSInputs.mdb < stubs/Jet/schema/MasterPSInputs.sql
CREATE TABLE AM_Program_Setting (Setting_Name TEXT(255) COLLATE NOCASE, Setting_Order TEXT(255) COLLATE NOCASE, Setting_Value TEXT(255) COLLATE NOCASE);
CREATE TABLE BatchSettings (BatchName TEXT(255) COLLATE NOCASE, SettingName TEXT(255) COLLATE NOCASE, SettingValue TEXT(255) COLLATE NOCASE);
