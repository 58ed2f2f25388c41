using System;
using System.IO;
using PROPIPE_STDLINKCODE;
using QuaneVik;
using Xunit;

namespace ProHE.Tests
{
    public class BuildTests
    {
        [Fact]
        public void StartOpensTheThreeDatabasesAndReadsTheCurrentClient()
        {
            string database = ProgramStart.Fresh();

            Assert.IsType<JetStandIn.JetConnection>(Program.p_objCon_Project);
            Assert.Equal(System.Data.ConnectionState.Open, Program.p_objCon_Project.State);
            Assert.Equal(System.Data.ConnectionState.Open, Program.p_objCon_Global.State);
            Assert.Equal(System.Data.ConnectionState.Open, Program.p_objCon_Master.State);
            Assert.True(File.Exists(Path.Combine(database, "Project_BEM.mdb")));
            Assert.True(File.Exists(Path.Combine(database, "Master_Global.mdb")));
            Assert.True(File.Exists(Path.Combine(database, "Master_BEM.mdb")));
            Assert.Equal(1, Program.objTreeStruct.getCurClientID1());
            Assert.Equal("GARRINIX", Program.objTreeStruct.getCurClientCode());
        }

        [Fact]
        public void SaveRecordsInsertsThenUpdatesAndDeleteRecordsDeletes()
        {
            ProgramStart.Fresh();
            ConnectDb link = Program.p_objstdlnk;

            // On a new table no row matches either clause, so both calls insert. P2 getting ID 2
            // shows that IDs count up from 1 in insert order.
            Assert.Equal("INSERT", link.saveRecords("strProjectCode,strDwgPath", "P1`^/tmp/a", "tblProject_BEM", "ID", Program.p_objCon_Project, "strProjectCode = 'P1'"));
            Assert.Equal("INSERT", link.saveRecords("strProjectCode,strDwgPath", "P2`^/tmp/b", "tblProject_BEM", "ID", Program.p_objCon_Project, "strProjectCode = 'P2'"));
            Assert.Equal("2", ProgramStart.Value("SELECT ID FROM tblProject_BEM WHERE strProjectCode = 'P2'"));
            Assert.Equal("UPDATE", link.saveRecords("strProjectCode,strDwgPath", "P1`^/tmp/c", "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = 1"));
            Assert.Equal("/tmp/c", ProgramStart.Value("SELECT strDwgPath FROM tblProject_BEM WHERE ID = 1"));

            // Returns "DELETE" when a row was removed and "" when the clause matched none, as the
            // repeat shows.
            Assert.Equal("DELETE", link.deleteRecords("*", "tblProject_BEM", Program.p_objCon_Project, "ID = 1"));
            Assert.Equal("", link.deleteRecords("*", "tblProject_BEM", Program.p_objCon_Project, "ID = 1"));
            Assert.Equal("1", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_BEM"));
        }

        [Fact]
        public void GetRecordStringJoinsFieldsAndRowsWithTheGivenSeparators()
        {
            ProgramStart.Fresh();
            // Both clauses miss on the empty table, so these calls insert rows with IDs 1 and 2.
            Program.p_objstdlnk.saveRecords("strProjectCode,strDwgPath", "A`^x", "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = 1");
            Program.p_objstdlnk.saveRecords("strProjectCode,strDwgPath", "B`^y", "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = 2");

            // Fields are joined by the first separator and rows by the second: (1, A) and (2, B)
            // give "1|A;2|B". No rows give "", and a query that fails gives a null reader rather
            // than an exception.
            Assert.Equal("1|A;2|B", MyTest.GetRecordString(Program.p_objCon_Project, "SELECT ID, strProjectCode FROM tblProject_BEM ORDER BY ID", "|", ";"));
            Assert.Equal("", MyTest.GetRecordString(Program.p_objCon_Project, "SELECT ID FROM tblProject_BEM WHERE ID = 9", "|", ";"));
            Assert.Null(MyTest.GetDataReader(Program.p_objCon_Project, "SELECT nothing FROM noTable"));
        }

        [Fact]
        public void AuthorisationRefusesAWrongCodeAndWritesNothing()
        {
            // The file name is new, so the absence check below cannot be fooled by an earlier run.
            string codeFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            modQUANEVIK.strCodePathfile = codeFile;
            modQUANEVIK.intAuthCode = 11272;
            modQUANEVIK.is_proper_Drive = false;

            Assert.False(new frmAuthGARRINIX().Authorise("11271"));
            Assert.False(modQUANEVIK.is_proper_Drive);
            Assert.False(File.Exists(codeFile));
        }

        [Fact]
        public void PcDateCheckRefusesAPassedEndDate()
        {
            modQUANEVIK.end_date = 31;
            modQUANEVIK.end_month = 8;
            modQUANEVIK.end_year = 2021;

            // The assertion depends on the computer's clock being past the end set above.
            modQUANEVIK.Check_PC_Date();

            Assert.False(modQUANEVIK.Proper_date_check);
        }
    }
}
