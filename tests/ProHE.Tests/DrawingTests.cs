/*
 * Tests the drawing pages: fleDrawing's list of a unit's drawings, frmAboutDraw's labels, and a
 * double-click that starts the program named in Acadpath.txt. Here that program is CadStandIn,
 * whose log shows the path it received. Each test prepares its unit through OpenUnit, and the
 * pages read the Program statics that OpenUnit sets when they are shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// A project whose drawing folder is a new temporary folder, with unit 1 tagged E-101 open.
        /// </summary>
        private static string OpenUnit(string whichEquip)
        {
            ProgramStart.Fresh();
            // A new folder per call keeps files from another test out of every list.
            string root = Path.Combine(Path.GetTempPath(), "ProHE-drawings", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Program.p_objstdlnk.saveRecords("strProjectCode,strDwgPath", "P1`^" + root, "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = 1");
            Program.p_objstdlnk.saveRecords("intProjectID,strTagNumber", "1`^E-101", "tblProject_HE_Basic_Details", "ID", Program.p_objCon_Project, "ID = 1");
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            Program.p_strWhichEquip = whichEquip;
            return root;
        }

        /// <summary>
        /// Shown on its own: under Mono an MDI child of a main window that is not shown gets no Load.
        /// </summary>
        private static ListView ShowList(fleDrawing page)
        {
            // No message box may appear while the page loads.
            Assert.Empty(MessageBoxes.Dismissed(page.Show));
            return (ListView)page.Controls["lstDrawing"];
        }

        [Fact]
        public void DrawingListShowsOnlyTheDwgFilesOfTheUnitsFolder()
        {
            string root = OpenUnit("HE");
            string unit = Path.Combine(root, "HE", "E-101");
            Directory.CreateDirectory(unit);
            Directory.CreateDirectory(Path.Combine(root, "VST", "E-101"));
            // Only the two .dwg files directly inside HE/E-101 should be listed. The text and .bak
            // files, the .dwg one level up and the one under VST are there to be left out.
            foreach (string file in new[] { Path.Combine(unit, "GA.dwg"), Path.Combine(unit, "Nozzles.dwg"), Path.Combine(unit, "notes.txt"), Path.Combine(unit, "GA.bak"), Path.Combine(root, "HE", "Other.dwg"), Path.Combine(root, "VST", "E-101", "Vessel.dwg") })
            {
                File.WriteAllText(file, "");
            }

            using (fleDrawing page = new fleDrawing())
            {
                ListView list = ShowList(page);

                // The names are sorted before comparing, so the list's own order does not matter.
                Assert.Equal(new[] { "GA.dwg", "Nozzles.dwg" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void DrawingListOfAUnitWithNoFolderYetSaysSoAndListsNothing()
        {
            OpenUnit("P1");

            using (fleDrawing page = new fleDrawing())
            {
                // No VST/E-101 folder exists under the new root, so the page reports that and
                // lists nothing.
                Assert.Equal(new[] { "Drawing Folder Doesn't Exists!!!" }, MessageBoxes.Dismissed(page.Show));
                Assert.Empty(((ListView)page.Controls["lstDrawing"]).Items);
            }
        }

        [Fact]
        public void DrawPageNamesTheUnitItsDrawingFolderAndTheCadFolder()
        {
            string root = OpenUnit("P1");
            Program.p_strtag = "E-101";

            using (frmAboutDraw page = new frmAboutDraw())
            {
                page.Show();

                // The labels show the tag from p_strtag, the root saved as the project's drawing
                // folder, and p_strlspPath.
                Assert.Equal("E-101", page.Controls["lblTagValue"].Text);
                Assert.Equal(root, page.Controls["lblDwgPathValue"].Text);
                Assert.Equal(Program.p_strlspPath, page.Controls["lblCadPathValue"].Text);
            }
        }

        [Fact]
        public void DoubleClickHandsTheDrawingsPathToTheProgramOfAcadpath()
        {
            // On a unit's page the equipment kind is the project code, so the list reads VST.
            string root = OpenUnit("P1");
            Directory.CreateDirectory(Path.Combine(root, "VST", "E-101"));
            File.WriteAllText(Path.Combine(root, "VST", "E-101", "GA.dwg"), "");
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadStandIn.exe");
            string report = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadStandIn.log");
            // The page starts the program named on the first line of this file.
            File.WriteAllLines(Path.Combine(Application.StartupPath, "Acadpath.txt"), new[] { standIn });
            // Removing the old log lets the wait below see only this run's line. File.Delete does
            // nothing when the file is missing.
            File.Delete(report);

            using (fleDrawing page = new fleDrawing())
            {
                ListView list = ShowList(page);
                list.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is called by reflection to raise DoubleClick
                // on the list as a user's double-click would.
                MethodInfo onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Empty(MessageBoxes.Dismissed(() => onDoubleClick.Invoke(list, new object[] { EventArgs.Empty })));
            }

            // The program runs separately, so this polls every 100 ms, up to 100 times (about 10
            // seconds), until the log has content.
            for (int wait = 0; wait < 100 && !(File.Exists(report) && new FileInfo(report).Length > 0); wait++)
            {
                Thread.Sleep(100);
            }
            // The log holds exactly one line: the root followed by VST, E-101 and GA.dwg, joined
            // with backslashes.
            Assert.Equal(new[] { root + "\\VST\\E-101\\GA.dwg" }, File.ReadAllLines(report));
        }
    }
}
