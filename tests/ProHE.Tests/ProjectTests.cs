/*
 * Drives the project pages through their real forms. Start shows the main window while a timer
 * answers its login and Open Project dialogs. The tests then fill text boxes found by name, call
 * the pages' save methods, and check the rows in the project database and the static Program
 * fields. Each test begins with ProgramStart.Fresh and seeds rows through saveRecords before any
 * form opens. Fresh does not reset Program.p_blnNewProject or MytreeStructure.Login_Ok, so tests
 * that depend on them set them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// These are the tables besides tblProject_BEM where a project has rows. AddProjectWithRows
        /// gives a project one row in each, and the removal test checks that each table then holds
        /// only project 1's rows.
        /// </summary>
        private static readonly string[] ProjectTables =
        {
            "tblProject_HE_Basic_Details", "tblProject_HE_Common_Details", "tblProject_UF_MainDetails",
            "tblProject_UF_WATER_LOSS_CAL", "tblProject_UF_CHE_CAL", "tblProject_UF_TIMELOSS", "tblProject_UF_REPORT_Details"
        };

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The true argument searches nested controls. Indexing [0] throws if no control has
            // that name, so a renamed control fails the test here instead of later.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void AddProject(int id, string code)
        {
            // Field names and "`^"-joined values line up by position. For example, AddProject(1,
            // "P1") stores P1 in strProjectCode and /tmp/P1 in strDwgPath, with "ID = 1" as the
            // row condition; the open-project test reads both values back.
            Program.p_objstdlnk.saveRecords("strProjectCode,strDwgPath", code + "`^/tmp/" + code, "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = " + id);
        }

        private static void AddProjectWithRows(int id, string code)
        {
            AddProject(id, code);
            foreach (string table in ProjectTables)
            {
                // Each owned table gets a row with only intProjectID set, enough for the removal
                // test to tell the two projects apart.
                Program.p_objstdlnk.saveRecords("intProjectID", id.ToString(), table, "ID", Program.p_objCon_Project, "intProjectID = " + id);
            }
        }

        /// <summary>
        /// Shows the main window as the program starts: its login gets the user name "dev" and its
        /// Open Project dialog gets the given answer.
        /// </summary>
        private static mdiMain Start(string openProjectButton)
        {
            mdiMain main = new mdiMain();
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Start disposes the timer as soon as main.Show returns, so the dialogs can only
                // be answered by ticks that fire inside Show. In that window, each tick answers
                // whichever of the two dialogs is open.
                timer.Tick += delegate
                {
                    // ToList copies the open forms first, because clicking a dialog's button can
                    // close it and change Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog is frmLogin)
                        {
                            Find<TextBox>(dialog, "txtUserName").Text = "dev";
                            Find<Button>(dialog, "btnOk").PerformClick();
                        }
                        if (dialog is frmOpenProject)
                        {
                            // The button name chooses the answer: "btnnew", "btnOpen" or "btnExit"
                            // in these tests.
                            Find<Button>(dialog, openProjectButton).PerformClick();
                        }
                    }
                };
                timer.Start();
                main.Show();
            }
            return main;
        }

        private static frmnewproject NewProjectDetail(mdiMain main, string code)
        {
            // The cast throws unless the active child is the project detail page, which is what
            // answering the dialog with New or Open is expected to show.
            frmnewproject page = (frmnewproject)main.ActiveMdiChild;
            Find<TextBox>(page, "txtProjectCode").Text = code;
            Find<TextBox>(page, "txtDwgPath").Text = "/tmp/dwg";
            return page;
        }

        [Fact]
        public void NewInTheOpenProjectDialogLeadsToAProjectDetailWhoseSaveMakesTheProjectAndOpensTheUnitPage()
        {
            ProgramStart.Fresh();
            AddProject(1, "P1");
            // Set to false before Start so the dialog answer alone decides whether the project is
            // new.
            Program.p_blnNewProject = false;

            mdiMain main = Start("btnnew");
            // Read before saving, to check that main is left enabled once the start-up dialogs are
            // gone.
            bool usable = main.Enabled;
            NewProjectDetail(main, "P2");
            main.SaveData();
            // Captured before Dispose, because the MDI children go with main.
            Form opened = main.ActiveMdiChild;
            main.Dispose();

            Assert.True(usable);
            // Project 1 already exists, so the new project P2 is expected at ID 2.
            Assert.Equal("P2", ProgramStart.Value("SELECT strProjectCode FROM tblProject_BEM WHERE ID = 2"));
            Assert.Equal(2, Program.p_intprojID);
            Assert.Equal("P2", Program.strProjectCode);
            Assert.IsType<frmQSEP_Basic_details>(opened);
        }

        [Fact]
        public void AnOpenedProjectShowsItsDetailsAndKeepsItsIdWhenEdited()
        {
            ProgramStart.Fresh();
            AddProject(1, "P1");
            AddProject(2, "P2");
            Program.p_blnNewProject = false;

            mdiMain main = Start("btnOpen");
            frmnewproject page = (frmnewproject)main.ActiveMdiChild;
            // With two projects stored, Open is expected to load P1's code and drawing path into
            // the page.
            Assert.Equal("P1", Find<TextBox>(page, "txtProjectCode").Text);
            Assert.Equal("/tmp/P1", Find<TextBox>(page, "txtDwgPath").Text);
            Find<TextBox>(page, "txtProjectCode").Text = "P1B";
            // The count of 2 checked below shows that saving the edited code changes row 1 and
            // adds no row.
            Assert.True(page.SaveMe());
            main.Dispose();

            Assert.Equal("P1B", ProgramStart.Value("SELECT strProjectCode FROM tblProject_BEM WHERE ID = 1"));
            Assert.Equal("2", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_BEM"));
            Assert.Equal(1, Program.p_intprojID);
            Assert.False(Program.p_blnNewProject);
        }

        /// <summary>
        /// An opened project with a unit shows no page until a node is clicked: the unit, then the
        /// project. Its Save rebuilds the tree, and selecting the unit node to add its design
        /// section opens the unit page in the middle of that rebuild.
        /// </summary>
        [Fact]
        public void SavingAnOpenedProjectWithAUnitStoresTheFolderAndKeepsTheUnitInTheTree()
        {
            ProgramStart.Fresh();
            AddProject(1, "P1");
            // The unit is seeded with the tag UF-1; after the save, the unit's node must still
            // carry this text.
            Program.p_objstdlnk.saveRecords("intProjectID,strTagNumber", "1`^UF-1", "tblProject_HE_Basic_Details", "ID", Program.p_objCon_Project, "ID = 1");
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId", "1`^1", "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, "int_EquipId = 1");
            Program.p_blnNewProject = false;

            mdiMain main = Start("btnOpen");
            TreeView tree = Find<TreeView>(main, "treeView1");
            // Single throws unless exactly one node has the key. The unit node is selected first,
            // then the project node, as the test's summary describes.
            tree.SelectedNode = tree.Nodes.Find("P1#1#1#1", true).Single();
            tree.SelectedNode = tree.Nodes.Find("P1#1#1", true).Single();
            // This is the page opened by selecting the project node.
            Find<TextBox>(main.ActiveMdiChild, "txtDwgPath").Text = "/tmp/new";
            // Record.Exception catches anything thrown while the tree is rebuilt, so the test can
            // still read the tree, dispose main and assert on the exception.
            Exception thrown = Record.Exception(() => main.SaveData());
            string[] units = tree.Nodes.Find("P1#1#1", true).Single().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            main.Dispose();

            Assert.Null(thrown);
            Assert.Equal("/tmp/new", ProgramStart.Value("SELECT strDwgPath FROM tblProject_BEM WHERE ID = 1"));
            Assert.Equal(new[] { "UF-1" }, units);
        }

        [Theory]
        [InlineData("", "Project Code Cannot Be Empty")]
        [InlineData("P 1", "Project Code not Contain  Special Charactor or space ")]
        public void AnEmptyCodeOrACodeWithASpaceIsRefused(string code, string message)
        {
            ProgramStart.Fresh();
            // Starts true, so a false afterwards shows that SaveMe itself refused the code.
            bool saved = true;

            mdiMain main = Start("btnnew");
            frmnewproject page = NewProjectDetail(main, code);
            // Each refusal must show exactly one message box, which is closed and its text
            // collected.
            List<string> shown = MessageBoxes.Dismissed(() => saved = page.SaveMe());
            main.Dispose();

            Assert.False(saved);
            Assert.Equal(new[] { message }, shown);
            Assert.Equal("0", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_BEM"));
            Assert.Equal(9999, Program.p_intprojID);
        }

        [Fact]
        public void RemoveProjectAsksThenDeletesTheChosenProjectWithItsRows()
        {
            ProgramStart.Fresh();
            AddProjectWithRows(1, "P1");
            AddProjectWithRows(2, "P2");

            using (mdiMain main = new mdiMain())
            using (frmDelProject dialog = new frmDelProject { Owner = main })
            {
                dialog.Show();
                ListView list = Find<ListView>(dialog, "lstProjects");
                // The second row is chosen; the message and the checks below show it is P2.
                list.Items[1].Selected = true;

                // The click only asks. Closing the box without an answer leaves project 2 in
                // place, which the count of 1 on the next line confirms.
                Assert.Equal(new[] { "Remove project P2 and all its details?" }, MessageBoxes.Dismissed(() => Find<Button>(dialog, "btnDelete").PerformClick()));
                Assert.Equal("1", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_BEM WHERE ID = 2"));

                // DeleteSelected removes the selected project without asking, so the test can
                // reach the deletion itself.
                dialog.DeleteSelected();
                Assert.Equal("P1", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);
            }

            // group_concat joins every remaining code, so "P1" means project 2's row is gone and
            // project 1's row is untouched.
            Assert.Equal("P1", ProgramStart.Value("SELECT group_concat(strProjectCode) FROM tblProject_BEM"));
            foreach (string table in ProjectTables)
            {
                Assert.Equal("1", ProgramStart.Value("SELECT group_concat(intProjectID) FROM " + table));
            }
        }

        [Fact]
        public void LoginRefusesAnEmptyUserNameAndRecordsAGivenOne()
        {
            ProgramStart.Fresh();
            // Login_Ok is static, and an earlier Start sets it to "dev", so it is cleared before
            // being checked.
            MytreeStructure.Login_Ok = null;

            using (mdiMain main = new mdiMain())
            using (frmLogin login = new frmLogin { Owner = main })
            {
                // The client code is set on main before the login is shown; the label is then
                // checked against "GARRINIX".
                main.p_strClientCode = Program.objTreeStruct.getCurClientCode();
                login.Show();
                Assert.Equal("GARRINIX", Find<Label>(login, "lblClientCode").Text);
                Button ok = Find<Button>(login, "btnOk");

                // An empty user name shows one message and leaves Login_Ok null.
                Assert.Equal(new[] { "User Name Cannot Be Empty" }, MessageBoxes.Dismissed(() => ok.PerformClick()));
                Assert.Null(MytreeStructure.Login_Ok);

                Find<TextBox>(login, "txtUserName").Text = "dev";
                ok.PerformClick();
                Assert.Equal("dev", MytreeStructure.Login_Ok);
                // An accepted login stores the name and hides the form.
                Assert.False(login.Visible);
            }
        }

        [Fact]
        public void TheSavedUnitSetIsAppliedAndLoadedAgain()
        {
            ProgramStart.Fresh();
            AddProject(1, "P1");
            // Cleared so that the "m3/hr" checked at the end can only come from this test's save.
            Program.str_flow_unit = null;

            // Answering with Exit opens no project, so the current project id is set by hand on
            // the next line.
            mdiMain main = Start("btnExit");
            Program.p_intprojID = 1;
            frmQSEP_CommonInputs page = new frmQSEP_CommonInputs();
            // adjustFrm places the page in main; after this the combo holds what the page loaded,
            // index 0 for a project with no common details row.
            main.adjustFrm(main, page);
            ComboBox units = Find<ComboBox>(page, "cmbUnits");
            Assert.Equal(0, units.SelectedIndex);
            units.SelectedIndex = 1;
            // The combo's text, not its index, is what the check below expects in strunitsset.
            string chosen = units.Text;
            Assert.True(page.SaveMe());

            // A second page loads the stored set back, so its combo is expected at index 1.
            frmQSEP_CommonInputs again = new frmQSEP_CommonInputs();
            main.adjustFrm(main, again);
            int loaded = Find<ComboBox>(again, "cmbUnits").SelectedIndex;
            main.Dispose();

            Assert.Equal(chosen, ProgramStart.Value("SELECT strunitsset FROM tblProject_HE_Common_Details WHERE intProjectID = 1"));
            Assert.Equal("m3/hr", Program.str_flow_unit);
            Assert.Equal(1, loaded);
        }
    }
}
