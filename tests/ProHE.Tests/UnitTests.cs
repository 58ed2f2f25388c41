/*
 * Runs the unit pages and the main window against a fresh database and checks the rows and tree
 * nodes they leave behind. Each test first calls ProgramStart.Fresh and seeds rows through the
 * static Program link, then drives forms whose private controls and handlers are reached by
 * reflection. Program's current project, current unit and open flag are static and carry over
 * between tests. Dispose clears the open flag, and OpenProject sets it false, so one test's
 * setting does not leak into the next.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    /// <summary>
    /// A project's units: the unit page's save, the tree, copying a unit and removing one.
    /// </summary>
    public class UnitTests : IDisposable
    {
        /// <summary>
        /// The five per-unit tables, all keyed by intProjectID and int_EquipId, that the copy and
        /// remove tests seed and then count.
        /// </summary>
        private static readonly string[] UfTables =
        {
            "tblProject_UF_MainDetails", "tblProject_UF_CHE_CAL", "tblProject_UF_TIMELOSS",
            "tblProject_UF_WATER_LOSS_CAL", "tblProject_UF_REPORT_Details"
        };

        public void Dispose()
        {
            // The remove test sets this flag true to drive tree selection, and the static would
            // otherwise stay set for later tests.
            Program.p_blnOpenProject = false;
        }

        private static void OpenProject(string code, int id)
        {
            // Stores the code on the tblProject_BEM row with this ID, then makes the project
            // current with the open flag cleared.
            Program.p_objstdlnk.saveRecords("strProjectCode", code, "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = " + id);
            Program.strProjectCode = code;
            Program.p_intprojID = id;
            Program.p_blnOpenProject = false;
        }

        private static void AddUnit(int projectId, int id, string tag)
        {
            // Values are joined with "`^" in the order of the column list. The equipment name is
            // "Skid " plus the tag, which the copy test later finds on the copied unit.
            Program.p_objstdlnk.saveRecords("intProjectID,strTagNumber,strEquipmentName", projectId + "`^" + tag + "`^Skid " + tag,
                "tblProject_HE_Basic_Details", "ID", Program.p_objCon_Project, "ID = " + id);
        }

        private static void AddUfRow(string table, int projectId, int unitId)
        {
            // The where clause ties the row to one project and unit pair.
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId", projectId + "`^" + unitId, table, "ID", Program.p_objCon_Project,
                "intProjectID = " + projectId + " And int_EquipId = " + unitId);
        }

        private static int Count(string table, string where)
        {
            return Convert.ToInt32(ProgramStart.Value("SELECT COUNT(*) FROM " + table + " WHERE " + where));
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, so
            // the call fails with a NullReferenceException rather than returning a default.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// The main window's tree, given a window handle as the shown program has: only then
        /// does selecting a node raise AfterSelect.
        /// </summary>
        private static TreeView TreeOf(mdiMain main)
        {
            TreeView tree = Field<TreeView>(main, "treeView1");
            Assert.NotEqual(IntPtr.Zero, tree.Handle);
            return tree;
        }

        private static mdiMain TreeOfCurrentProject()
        {
            mdiMain main = new mdiMain();
            // Called only for its side effect, forcing the handle before the tree is built.
            TreeOf(main);
            // The window keeps its own project code and ID, so the statics are copied onto it
            // before MakemyTree fills the nodes.
            main.strProjectCode = Program.strProjectCode;
            main.p_intprojID = Program.p_intprojID;
            main.MakemyTree();
            return main;
        }

        private static string[] ChildTexts(TreeView tree, string key)
        {
            // Single throws unless exactly one node anywhere in the tree has the key, so a missing
            // or duplicated node fails the test here.
            return tree.Nodes.Find(key, true).Single().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Copies the first unit of the first project into the current project under the given
        /// tag, as the Copy dialog does, giving back the messages shown.
        /// </summary>
        private static List<string> CopyFirstUnitOfFirstProject(mdiMain main, string tag)
        {
            frmCopyProject copy = new frmCopyProject();
            // adjustFrm is called with the main window as both the owner and the first argument,
            // followed by the page.
            main.adjustFrm(main, copy);
            // What its Load does; a hidden main window raises no Load for its pages.
            copy.FillCombo();
            // Index 0 of both combos is the first source project and its first unit, in whatever
            // order FillCombo loads them.
            Field<ComboBox>(copy, "cmbSrcProject").SelectedIndex = 0;
            Field<ComboBox>(copy, "cmbSrcEquip").SelectedIndex = 0;
            Field<TextBox>(copy, "txtNewEquip").Text = tag;
            // The click handler is private, so it is called by reflection with a null sender. An
            // exception inside it arrives wrapped in a TargetInvocationException.
            MethodInfo click = typeof(frmCopyProject).GetMethod("btnCopy_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            return MessageBoxes.Dismissed(() => click.Invoke(copy, new object[] { null, EventArgs.Empty }));
        }

        [Fact]
        public void SaveMeAddsAUnitUnderTheNextIdThenEditsItInPlace()
        {
            ProgramStart.Fresh();
            OpenProject("P1", 1);
            // Seeds a unit of another project as row 1, so the page's new unit must take ID 2, the
            // next ID across all projects, not the first within project 1.
            AddUnit(7, 1, "OTHER");
            using (frmQSEP_Basic_details page = new frmQSEP_Basic_details())
            {
                page.Show();
                Field<TextBox>(page, "txtTagNumber").Text = "UF-101";

                Assert.True(page.SaveMe());
                Assert.Equal(2, Program.p_intCurrEquipID);

                Field<TextBox>(page, "txtTagNumber").Text = "UF-102";
                Field<TextBox>(page, "txtEquipmentName").Text = "Train A";
                // A second save with the unit now current must update row 2 in place. The count
                // below stays at 1 rather than adding a row.
                Assert.True(page.SaveMe());

                Assert.Equal(2, Program.p_intCurrEquipID);
                Assert.Equal(1, Count("tblProject_HE_Basic_Details", "intProjectID = 1"));
            }
            // A new page loads the unit named by the still-set p_intCurrEquipID, so it should show
            // the edited tag and name.
            using (frmQSEP_Basic_details reopened = new frmQSEP_Basic_details())
            {
                reopened.Show();
                Assert.Equal("UF-102", Field<TextBox>(reopened, "txtTagNumber").Text);
                Assert.Equal("Train A", Field<TextBox>(reopened, "txtEquipmentName").Text);
            }
        }

        [Fact]
        public void SaveMeRefusesAnEmptyTagAndSavesNothing()
        {
            ProgramStart.Fresh();
            OpenProject("P1", 1);
            using (frmQSEP_Basic_details page = new frmQSEP_Basic_details())
            {
                // Starts true so that the false assertion proves SaveMe returned false rather than
                // the test never assigning it.
                bool saved = true;
                var shown = MessageBoxes.Dismissed(() => saved = page.SaveMe());

                Assert.False(saved);
                Assert.Equal(new[] { "Tag Number Cannot Be Empty" }, shown);
                Assert.Equal(0, Program.p_intCurrEquipID);
                // "1 = 1" counts every row, so no unit of any project was written.
                Assert.Equal(0, Count("tblProject_HE_Basic_Details", "1 = 1"));
            }
        }

        [Fact]
        public void TreeShowsTheProjectsUnitsAndQSepHomeOnlyForAUnitWithMainDetails()
        {
            ProgramStart.Fresh();
            OpenProject("P1", 1);
            AddUnit(1, 1, "UF-1");
            AddUnit(1, 2, "UF-2");
            // Unit 3 belongs to project 2 and must not appear under P1. Only unit 1 gets a
            // MainDetails row, so only it should get the Q SEP HOME child.
            AddUnit(2, 3, "ELSEWHERE");
            AddUfRow("tblProject_UF_MainDetails", 1, 1);

            using (mdiMain main = TreeOfCurrentProject())
            {
                TreeView tree = TreeOf(main);

                Assert.Equal(new[] { "UF-1", "UF-2" }, ChildTexts(tree, "P1#1#1"));
                Assert.Equal(new[] { "Q SEP HOME" }, ChildTexts(tree, "P1#1#1#1"));
                // The home node's key is the unit's key with "#0" appended.
                Assert.Equal("P1#1#1#1#0", tree.Nodes.Find("P1#1#1#1", true).Single().FirstNode.Name);
                Assert.Empty(ChildTexts(tree, "P1#1#1#2"));
            }
        }

        [Fact]
        public void CopyGivesANewUnitInTheCurrentProjectWithItsUfRows()
        {
            ProgramStart.Fresh();
            OpenProject("SRC", 1);
            AddUnit(1, 1, "UF-1");
            foreach (string table in UfTables)
            {
                AddUfRow(table, 1, 1);
            }
            // Gives the source MainDetails row a value, so the copy can be checked for contents
            // and not just for a row's presence.
            Program.p_objstdlnk.saveRecords("strUF_Model", "Outside In", "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, "int_EquipId = 1");
            // Switches to the destination project; the copy goes into whichever project is
            // current.
            OpenProject("DEST", 2);

            using (mdiMain main = new mdiMain())
            {
                var shown = CopyFirstUnitOfFirstProject(main, "UF-9");

                Assert.Equal(new[] { "Successfully Copied..." }, shown);
                // The new unit takes ID 2, the next free one, in project 2. It keeps the source's
                // equipment name "Skid UF-1" even though its tag is UF-9. GetRecordString joins
                // the columns with "|".
                Assert.Equal("2|2|Skid UF-1", PROPIPE_STDLINKCODE.MyTest.GetRecordString(Program.p_objCon_Project,
                    "SELECT ID, intProjectID, strEquipmentName FROM tblProject_HE_Basic_Details WHERE strTagNumber = 'UF-9'", "|", ";"));
                foreach (string table in UfTables)
                {
                    Assert.Equal(1, Count(table, "intProjectID = 2 AND int_EquipId = 2"));
                }
                Assert.Equal("Outside In", ProgramStart.Value("SELECT strUF_Model FROM tblProject_UF_MainDetails WHERE int_EquipId = 2"));
                Assert.Equal(new[] { "UF-9" }, ChildTexts(TreeOf(main), "DEST#2#2"));
            }
        }

        [Fact]
        public void CopyUnderATagInUseGivesTheRowsToTheNewUnit()
        {
            ProgramStart.Fresh();
            OpenProject("SRC", 1);
            AddUnit(1, 1, "UF-1");
            AddUfRow("tblProject_UF_MainDetails", 1, 1);
            OpenProject("DEST", 2);
            // The destination already has unit 2 tagged UF-9, the same tag the copy will use.
            AddUnit(2, 2, "UF-9");

            using (mdiMain main = new mdiMain())
            {
                CopyFirstUnitOfFirstProject(main, "UF-9");

                // The existing unit 2 gains no rows; they go to the newly added unit 3 instead.
                Assert.Equal(0, Count("tblProject_UF_MainDetails", "int_EquipId = 2"));
                Assert.Equal(1, Count("tblProject_UF_MainDetails", "intProjectID = 2 AND int_EquipId = 3"));
            }
        }

        [Fact]
        public void EquipmentNameLookUpsListTheNamesWithoutAStrayCommaAndGiveNullForAnUnknownId()
        {
            ProgramStart.Fresh();
            DbCommand command = Program.p_objCon_Master.CreateCommand();
            // An empty equipment table in the master database, so every lookup below runs against
            // no rows.
            command.CommandText = "CREATE TABLE tblGlobal_Equipments (ID INT, srEquipNm TEXT)";
            command.ExecuteNonQuery();

            Assert.Equal("Q-SEP ULTRAFILTRATION DESIGN", Program.objTreeStruct.getEquipForClient1_name());
            Assert.Equal("HE", Program.objTreeStruct.getEquipForClient1_shortName());
            // With no row for ID 1 the lookup gives null, not an empty string.
            Assert.Null(Program.objTreeStruct.getEquipNm(1));
        }

        [Fact]
        public void RemoveDeletesTheSelectedUnitAndLeavesTheOtherWhole()
        {
            ProgramStart.Fresh();
            OpenProject("P1", 1);
            AddUnit(1, 1, "UF-1");
            AddUnit(1, 2, "UF-2");
            foreach (string table in UfTables)
            {
                AddUfRow(table, 1, 1);
                AddUfRow(table, 1, 2);
            }

            using (mdiMain main = TreeOfCurrentProject())
            {
                TreeView tree = TreeOf(main);
                // Set before selecting the node; the test then expects the AfterSelect handling to
                // have made unit 1 current.
                Program.p_blnOpenProject = true;
                tree.SelectedNode = tree.Nodes.Find("P1#1#1#1", true).Single();
                Assert.Equal(1, Program.p_intCurrEquipID);

                // The menu handler is called directly and removes the current unit, unit 1.
                main.mnuRemoveEquip_Click(null, EventArgs.Empty);

                Assert.Equal(0, Count("tblProject_HE_Basic_Details", "ID = 1"));
                Assert.Equal(1, Count("tblProject_HE_Basic_Details", "ID = 2"));
                foreach (string table in UfTables)
                {
                    Assert.Equal(0, Count(table, "int_EquipId = 1"));
                    Assert.Equal(1, Count(table, "int_EquipId = 2"));
                }
                // The tree is rebuilt after removal, so only UF-2 remains under the project.
                Assert.Equal(new[] { "UF-2" }, ChildTexts(tree, "P1#1#1"));
            }
        }
    }
}
