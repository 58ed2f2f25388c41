-- Schema of Master_Global.mdb, in SQLite's form: the Jet stand-in (stubs/JetStandIn) makes the database
-- from this file when the program opens it and it is missing. INT ids read back as Int32
-- and are numbered by a trigger when an INSERT leaves them out; text compares without case.
CREATE TABLE tblGlobal_ClientList (
  ID INT,
  strClient_Code TEXT COLLATE NOCASE,
  blnCurrentDB BIT
);
INSERT INTO tblGlobal_ClientList (ID, strClient_Code, blnCurrentDB) VALUES (1, 'GARRINIX', 1);
CREATE TABLE tblGlobal_Equipments (
  ID INT,
  srEquipNm TEXT COLLATE NOCASE,
  strShortEquipNm TEXT COLLATE NOCASE
);
INSERT INTO tblGlobal_Equipments (ID, srEquipNm, strShortEquipNm) VALUES (1, 'Q-SEP ULTRAFILTRATION DESIGN', 'HE');
