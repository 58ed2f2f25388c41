using System.Data.Common;
using PROPIPE_STDLINKCODE;
using Xunit;

namespace ProHE.Tests
{
    public class LinkLibraryTests
    {
        private static void Run(DbConnection connection, string sql)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void BaseMaterialLookUpGivesTheIdOfANameAndTheNameOfAnId()
        {
            ProgramStart.Fresh();
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_Global_Base_Materials (int_S_Base_Mat_ID INT, str_S_Base_Material TEXT COLLATE NOCASE)");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_Global_Base_Materials VALUES (1, 'Carbon Steel'), (2, 'Duplex')");
            ConnectDb link = Program.p_objstdlnk;

            Assert.Equal(2, link.GetBasematerialId("Duplex"));
            Assert.Equal("Carbon Steel", link.GetBasematerial(1));
        }

        [Fact]
        public void GetProjectIdGivesZeroForACodeThatIsNotThere()
        {
            ProgramStart.Fresh();
            Run(Program.p_objCon_Project, "CREATE TABLE tbl_Project_Details (int_S_Project_ID INT, str_S_Project_Code TEXT COLLATE NOCASE)");
            Run(Program.p_objCon_Project, "INSERT INTO tbl_Project_Details VALUES (7, 'P-100')");

            Assert.Equal(7, Program.p_objstdlnk.GetProjectId("P-100"));
            Assert.Equal(0, Program.p_objstdlnk.GetProjectId("P-999"));
        }
    }
}
