/*
 * Drives the UF design page inside a main window and reads the stored row back through
 * ProgramStart.Value. OpenPage points the page at project 1, unit 7 through Program's static IDs,
 * and Row selects that same row, so the two must change together. Each test starts from
 * ProgramStart.Fresh. The tests also check the main window's goNext and SaveData.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    public class DesignTests
    {
        /// <summary>
        /// Row starts with a space so that a select list can go straight in front of it.
        /// </summary>
        private const string Row = " FROM tblProject_UF_MainDetails WHERE intProjectID = 1 And int_EquipId = 7";

        /// <summary>
        /// Opens the design page of unit 7 of project 1 in the main window, with every box filled.
        /// </summary>
        private static frmQSEP_UFDesign OpenPage(mdiMain main)
        {
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 7;
            frmQSEP_UFDesign page = new frmQSEP_UFDesign();
            main.adjustFrm(main, page);
            // Only text boxes that sit directly in a group box get 10. Combo boxes and more deeply
            // nested boxes keep their values.
            foreach (TextBox box in page.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<TextBox>()))
            {
                box.Text = "10";
            }
            return page;
        }

        private static Control Input(Form page, string name)
        {
            // Searches nested controls too, and Single fails the test if the name is missing or
            // used twice.
            return page.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SaveStoresTheUnitsRowAndASecondSaveUpdatesIt()
        {
            ProgramStart.Fresh();
            using (mdiMain main = new ShownMain())
            {
                frmQSEP_UFDesign page = OpenPage(main);
                Input(page, "txtService_Membrane_Flux").Text = "60";
                Input(page, "cmbstrUF_Model").Text = "Outside In";
                Assert.True(page.SaveMe());
                Assert.Equal("Outside In", Program.str_UF_Model);
                page.Dispose();

                // A new page showing the stored 60 and Outside In proves that the first save wrote
                // them.
                frmQSEP_UFDesign again = new frmQSEP_UFDesign();
                main.adjustFrm(main, again);
                Assert.Equal("60", Input(again, "txtService_Membrane_Flux").Text);
                Assert.Equal("Outside In", Input(again, "cmbstrUF_Model").Text);
                Input(again, "txtService_Membrane_Flux").Text = "55";
                Input(again, "cmbstr_Feed_Product_Flow").Text = "Product flow";
                // OpenPage never filled this page, so its 10s come from the stored row and are
                // saved back. The count of 1 below shows that this save updated the row rather
                // than adding one.
                Assert.True(again.SaveMe());
                again.Dispose();
            }

            Assert.Equal("1", ProgramStart.Value("SELECT COUNT(*)" + Row));
            Assert.Equal("55", ProgramStart.Value("SELECT Service_Membrane_Flux" + Row));
            Assert.Equal("Product flow", ProgramStart.Value("SELECT str_Feed_Product_Flow" + Row));
            Assert.Equal("Outside In", ProgramStart.Value("SELECT strUF_Model" + Row));
            Assert.Equal("10", ProgramStart.Value("SELECT ABF_CEB3_Frequency_R" + Row));
        }

        [Fact]
        public void AnEmptyBoxIsRefusedAndNothingIsStored()
        {
            ProgramStart.Fresh();
            using (mdiMain main = new ShownMain())
            {
                frmQSEP_UFDesign page = OpenPage(main);
                Input(page, "txtABF_CEB3_Frequency_R").Text = "";
                bool saved = true;

                // The helper runs the save and returns the texts of the message boxes it raised,
                // which the assertions below compare.
                var shown = MessageBoxes.Dismissed(() => saved = page.SaveMe());

                Assert.False(saved);
                Assert.Equal(new[] { "ABF CEB 3 Frequency Cannot Be Empty" }, shown);
                page.Dispose();
            }
            Assert.Equal("0", ProgramStart.Value("SELECT COUNT(*)" + Row));
        }

        [Fact]
        public void NextAfterSavingOutsideInOpensTheOutsideInReport()
        {
            ProgramStart.Fresh();
            Program.p_blnOpenProject = false;
            using (mdiMain main = new ShownMain())
            {
                TreeView tree = (TreeView)typeof(mdiMain).GetField("treeView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                tree.SelectedNode = tree.Nodes.Add("HE#1#1#7#0", "Q SEP HOME");
                frmQSEP_UFDesign page = OpenPage(main);
                Input(page, "cmbstrUF_Model").Text = "Outside In";
                Assert.True(page.SaveMe());

                main.goNext();

                // Single requires the report to be the only child, so the design page must be
                // gone, as the next line checks.
                Form report = main.MdiChildren.Single();
                Assert.IsType<frmQSEP_ReportOutsideIn>(report);
                Assert.True(page.IsDisposed);
                report.Close();
            }
        }

        [Fact]
        public void SaveAndNextWithNoPageOpenDoNothing()
        {
            ProgramStart.Fresh();
            using (mdiMain main = new ShownMain())
            {
                // With no child page open, both calls must return without throwing and open
                // nothing.
                Assert.Null(Record.Exception(() => main.SaveData()));
                Assert.Null(Record.Exception(() => main.goNext()));
                Assert.Empty(main.MdiChildren);
            }
        }
    }
}
