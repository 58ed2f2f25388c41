/*
 * Checks the lookups of the ConnectDb object held in Program.p_objstdlnk against tables each test
 * builds on the program's databases. Every test starts with ProgramStart.Fresh, so the databases
 * are empty. It then creates only the tables and rows that the lookups under test read, using Run,
 * and asserts what the lookups return. The last test also drops tables after its lookups, which
 * fails if any lookup left a reader open on that connection.
 */
using System.Data.Common;
using PROPIPE_STDLINKCODE;
using Xunit;

namespace ProHE.Tests
{
    public class LinkLibraryTests
    {
        /// <summary>
        /// Runs one statement that returns no rows on the given connection. The using block
        /// disposes the command, so the helper itself leaves nothing open that could lock a table.
        /// </summary>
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
            // NOCASE makes comparisons on the name column ignore case, so a lookup that matches on
            // the name is not sensitive to the case of its argument.
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_Global_Base_Materials (int_S_Base_Mat_ID INT, str_S_Base_Material TEXT COLLATE NOCASE)");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_Global_Base_Materials VALUES (1, 'Carbon Steel'), (2, 'Duplex')");
            ConnectDb link = Program.p_objstdlnk;

            // The lookup works both ways on one table: the name "Duplex" gives the id 2, and the
            // id 1 gives the name "Carbon Steel".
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
            // A code with no row gives 0 instead of throwing.
            Assert.Equal(0, Program.p_objstdlnk.GetProjectId("P-999"));
        }

        [Fact]
        public void GetRating_IdGivesZeroForADescriptionThatIsNotThere()
        {
            ProgramStart.Fresh();
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_Global_Ratings (int_S_Rating_ID INT, str_S_Rating_Desc TEXT COLLATE NOCASE)");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_Global_Ratings VALUES (3, '150#')");

            Assert.Equal(3, Program.p_objstdlnk.GetRating_Id("150#"));
            Assert.Equal(0, Program.p_objstdlnk.GetRating_Id("900#"));
        }

        [Fact]
        public void CodeLookUpsLeaveTheirConnectionFreeForTheNextCommand()
        {
            ProgramStart.Fresh();
            // The service lookups below take the id as text ("1"), while the insulation, line
            // property and branch lookups take an int.
            Run(Program.p_objCon_Master, "CREATE TABLE tbl_CMaster_Services (ins_S_ServiceID INT, str_S_ServiceCode TEXT, str_S_ServiceDesc TEXT)");
            Run(Program.p_objCon_Master, "INSERT INTO tbl_CMaster_Services VALUES (1, 'CW', 'Cooling Water')");
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_ProPipe_Insulation (int_S_Insu_ID INT, str_S_Insu_Code TEXT)");
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_ProPipe_LineProps (int_S_Line_Prop_ID INT, str_S_Line_Prop_Desc TEXT)");
            Run(Program.p_objCon_Global, "CREATE TABLE tbl_Master_Propipe_Branches (int_S_Branch_Type_ID INT, str_S_Branch_Code TEXT)");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_ProPipe_Insulation VALUES (2, 'HC')");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_ProPipe_LineProps VALUES (4, 'Steam Traced')");
            Run(Program.p_objCon_Global, "INSERT INTO tbl_Master_Propipe_Branches VALUES (5, 'T')");
            ConnectDb link = Program.p_objstdlnk;

            Assert.Equal("CW", link.GetServiceCode("1"));
            Assert.Equal("Cooling Water", link.GetServiceDesc("1"));
            Assert.Equal("HC", link.GetInslCode(2));
            Assert.Equal("Steam Traced", link.GetLinePrpDesc(4));
            Assert.Equal("T", link.GetBranchCode(5));

            // A reader left open on a connection keeps its tables locked: dropping one fails.
            Run(Program.p_objCon_Master, "DROP TABLE tbl_CMaster_Services");
            // Only one table per connection is dropped. This checks the Master connection after
            // its two service lookups and the Global connection after its three lookups; either
            // Run throws if a reader is still open.
            Run(Program.p_objCon_Global, "DROP TABLE tbl_Master_ProPipe_Insulation");
        }
    }
}
