-- Stand-in for the website's SQL Server database TimeTableDb, which frmUpload fills with a year's
-- data: a SQLite file for the SqlClient stand-in (SqlClient.cs), named by the setting sConStrOnline
-- in App.config. The build makes TimeTableDb.sqlite beside VelleRix.exe when it is missing
-- (sqlite3 TimeTableDb.sqlite < TimeTableDb.sql). Types as SQL Server has them: int, nvarchar
-- (text compares without case, as with the server's default collation) and IDENTITY columns
-- (INTEGER PRIMARY KEY AUTOINCREMENT) where the code reads the new row's SCOPE_IDENTITY().
-- Write-ahead log: a reader left open does not block another connection's writes.
PRAGMA journal_mode=WAL;

-- The website's accounts; iSN is the site code of the school (App.config iSN).
CREATE TABLE AspNetUsers (Id nvarchar(450) COLLATE NOCASE PRIMARY KEY, UserName nvarchar(256) COLLATE NOCASE,
  Email nvarchar(256) COLLATE NOCASE, iSN int);
INSERT INTO AspNetUsers VALUES ('00000000-0000-0000-0000-000000002060', 'school2060', '', 2060);

-- One header row per site code and school year; every other table's rows name it (XXBAID) and the
-- site code (XXISNB).
CREATE TABLE TTB_CSBAPT (BAIDBB INTEGER PRIMARY KEY AUTOINCREMENT, BAISNB int, BAYEAR nvarchar(20) COLLATE NOCASE,
  BAYEA1 nvarchar(4) COLLATE NOCASE, BAYEA2 nvarchar(4) COLLATE NOCASE, BADONE nvarchar(1) COLLATE NOCASE);

-- The tables that frmUpload writes.
CREATE TABLE TTB_CSAAPT (AABAID int, AAISNB int, AANUMB nvarchar(3) COLLATE NOCASE, AANAME nvarchar(100) COLLATE NOCASE,
  AAELAN nvarchar(1) COLLATE NOCASE, AACODE nvarchar(10) COLLATE NOCASE, AAPRIO int, AASHRT nvarchar(50) COLLATE NOCASE,
  AANSHO nvarchar(20) COLLATE NOCASE);
CREATE TABLE TTB_CSABPT (ABBAID int, ABISNB int, ABNUMB nvarchar(2) COLLATE NOCASE, ABNAME nvarchar(20) COLLATE NOCASE,
  ABNAFR nvarchar(20) COLLATE NOCASE);
CREATE TABLE TTB_CSACPT (ACBAID int, ACISNB int, ACELAN nvarchar(1) COLLATE NOCASE, ACAANB nvarchar(3) COLLATE NOCASE,
  ACABNB nvarchar(2) COLLATE NOCASE, ACABNM nvarchar(50) COLLATE NOCASE, ACNOAB nvarchar(1) COLLATE NOCASE,
  ACCNAM nvarchar(100) COLLATE NOCASE);
CREATE TABLE TTB_CSARPT (ARIDBB INTEGER PRIMARY KEY AUTOINCREMENT, ARBAID int, ARISNB int, ARCOTY nvarchar(100) COLLATE NOCASE,
  ARTINT nvarchar(100) COLLATE NOCASE);
CREATE TABLE TTB_CSAEPT (AEIDBB INTEGER PRIMARY KEY AUTOINCREMENT, AEBAID int, AEISNB int, AEARNB int,
  AENAME nvarchar(100) COLLATE NOCASE, AESHRT nvarchar(20) COLLATE NOCASE, AEPRIO int, AENAFR nvarchar(100) COLLATE NOCASE,
  AEPRI2 int);
CREATE TABLE TTB_CSADPT (ADIDBB INTEGER PRIMARY KEY AUTOINCREMENT, ADBAID int, ADISNB int, ADAEID int,
  ADNAME nvarchar(50) COLLATE NOCASE, ADFATH nvarchar(50) COLLATE NOCASE, ADLAST nvarchar(50) COLLATE NOCASE,
  ADSHRT nvarchar(20) COLLATE NOCASE, ADNACT nvarchar(1) COLLATE NOCASE, ADTYPE nvarchar(1) COLLATE NOCASE);
CREATE TABLE TTB_CSANPT (ANBAID int, ANISNB int, ANADID int, ANDAYB int, ANHOUR int, ANXSBB nvarchar(1) COLLATE NOCASE);
CREATE TABLE TTB_CSAOPT (AOBAID int, AOISNB int, AOADID int, AOAEID int, AOAANB nvarchar(3) COLLATE NOCASE,
  AOABNB nvarchar(2) COLLATE NOCASE, AOELAN nvarchar(1) COLLATE NOCASE, AODAYB int, AOHOUR int, AOLOCK nvarchar(1) COLLATE NOCASE);
CREATE TABLE TTB_CSAPPT (APBAID int, APISNB int, APNUMB nvarchar(2) COLLATE NOCASE, APTYPE nvarchar(1) COLLATE NOCASE,
  APHBNU int, APSTIM nvarchar(4) COLLATE NOCASE, APMMNU int);
CREATE TABLE TTB_CSASPT (ASBAID int, ASISNB int, ASADID int, ASAEID int, ASAANB nvarchar(3) COLLATE NOCASE,
  ASABNB nvarchar(2) COLLATE NOCASE, ASELAN nvarchar(1) COLLATE NOCASE, ASDAYB int, ASHOUR int, ASLOCK nvarchar(1) COLLATE NOCASE);

-- The tables that frmUpload only clears of the site's rows for the year: the columns it names.
CREATE TABLE TTB_CSAFPT (AFBAID int, AFISNB int);
CREATE TABLE TTB_CSAHPT (AHBAID int, AHISNB int);
CREATE TABLE TTB_CSAIPT (AIBAID int, AIISNB int);
CREATE TABLE TTB_CSAJPT (AJBAID int, AJISNB int);
CREATE TABLE TTB_CSAMPT (AMBAID int, AMISNB int);
CREATE TABLE TTB_CSAQPT (AQBAID int, AQISNB int);
