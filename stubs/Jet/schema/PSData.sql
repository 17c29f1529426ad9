-- Schema for the Jet stand-in (stubs/Jet): a batch's PSData.mdb that the presort software creates, with
-- the tables and columns this program reads or writes. Jet type names (REAL is Jet's other name for
-- SINGLE; an INTEGER PRIMARY KEY numbers new rows as a COUNTER does); text columns compare without
-- case, as Jet's do. Make an empty database: sqlite3 PSData.mdb < stubs/Jet/schema/PSData.sql
CREATE TABLE AddressOutput (ID INTEGER PRIMARY KEY, SeqNo LONG, TrayNo SHORT, TrayLevel TEXT(10) COLLATE NOCASE, TraySize SHORT, SortLevel LONG, BundleLevel LONG, BundleNo LONG, RateCat TEXT(10) COLLATE NOCASE, Weight DOUBLE, Postage REAL, ProcessAsFlat YESNO, IMB TEXT(65) COLLATE NOCASE);
CREATE TABLE TrayTagOutput (TrayNo SHORT, TrayLevel TEXT(10) COLLATE NOCASE, TraySize SHORT, InPallet YESNO, PalletID SHORT, SumOfWeight DOUBLE, CountOfTrayNo LONG, IMSerialNumber TEXT(50) COLLATE NOCASE, FirstOfZip TEXT(10) COLLATE NOCASE);
CREATE TABLE SequenceRemoved (SequenceNo LONG);
CREATE TABLE PartialMailingSegments (SegmentID LONG, StartContainerID LONG, EndContainerID LONG, ReportsPrintedDate DATETIME, eDocsProcessedDate DATETIME, HasReducedOverflowPieces YESNO);
CREATE TABLE MailingData (Keyword TEXT(255) COLLATE NOCASE, KeywordValue TEXT(255) COLLATE NOCASE);
CREATE TABLE PresortMailingData (Keyword TEXT(255) COLLATE NOCASE, KeywordValue TEXT(255) COLLATE NOCASE);
CREATE TABLE PostageRatesFCM_Used (RateCat TEXT(10) COLLATE NOCASE, PostageNew DOUBLE);
