-- Schema of LinkExample.mdb, in SQLite's form: the Jet stand-in (stubs/JetStandIn) makes the
-- database from this file when the example opens it and it is missing. Only the two tables that
-- the example touches.
CREATE TABLE tbl_Master_Global_Base_Materials (
  int_S_Base_Mat_ID INT,
  str_S_Base_Material TEXT COLLATE NOCASE
);
CREATE TABLE tbl_Project_Details (
  int_S_Project_ID INT,
  str_S_Project_Code TEXT COLLATE NOCASE
);
