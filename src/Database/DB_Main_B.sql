-- The main database DB_Main_B.accdb: users and school years. The build makes it beside
-- VelleRix.exe when it is missing (sqlite3 DB_Main_B.accdb < DB_Main_B.sql). Text compares
-- without case, as in Access.
-- Write-ahead log: a reader left open does not block another connection's writes.
PRAGMA journal_mode=WAL;
CREATE TABLE CSBBPT (BBNUMB varchar(10) COLLATE NOCASE, BBUSER varchar(50) COLLATE NOCASE, BBPASW varchar(100) COLLATE NOCASE,
  BBADMI varchar(1) COLLATE NOCASE, BBNACT varchar(1) COLLATE NOCASE, BBUPDU varchar(50) COLLATE NOCASE, BBUPDD varchar(8) COLLATE NOCASE,
  BBCRTU varchar(50) COLLATE NOCASE, BBCRTD varchar(8) COLLATE NOCASE);
CREATE TABLE CSABPT (ABNUMB varchar(10) COLLATE NOCASE, ABYEA1 varchar(4) COLLATE NOCASE, ABYEA2 varchar(4) COLLATE NOCASE,
  ABDONE varchar(1) COLLATE NOCASE, ABUPDU varchar(50) COLLATE NOCASE, ABUPDD varchar(8) COLLATE NOCASE, ABCRTU varchar(50) COLLATE NOCASE,
  ABCRTD varchar(8) COLLATE NOCASE);

-- The administrator "admin"; the password "admin" is stored in upper case, as File → Users stores
-- it: cls_Static.StrEncrypt("ADMIN").
INSERT INTO CSBBPT VALUES ('0000000001', 'admin', char(44,171,50,171,68,171,60,171,70,171), 'Y', '', '', '', 'admin', '20261201');
-- The current school year; the login points sConString, sBANUMB, sBAYEA2 and sSchoolYear at it.
INSERT INTO CSABPT VALUES ('0000000001', '2026', '2027', '', '', '', 'admin', '20261201');
