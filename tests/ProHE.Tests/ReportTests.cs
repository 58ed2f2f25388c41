/*
 * Checks the unit report pages: the outside-in water loss figures, the report details save, and
 * the chemical dose page opened from a report. Unit rows are written straight into the project
 * database with saveRecords. SaveUnit takes its column list from frmCopyProject's private
 * setFieldNames, so the row has the same columns the design page saves. Pages are hosted in a
 * ShownMain through adjustFrm. The tests read list items, text boxes and stored values, with
 * Program's current project and unit set to 1 and 1 before any page opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProHE.BAL;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Picks out project 1, unit 1. It serves both as the condition for saveRecords and as the
        /// WHERE clause of the checks.
        /// </summary>
        private const string Unit = "intProjectID = 1 And int_EquipId = 1";

        /// <summary>
        /// Takes a Control rather than a Form, so it also searches MDI pages passed as their base
        /// type.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// A unit row as the design page saves it (the columns frmCopyProject copies): 50 m2
        /// modules at a service flux of 60, a backwash of 60 s every 30 min and CEBs of 60 s every
        /// 24 h, which lose 235 s an hour.
        /// </summary>
        private static void SaveUnit(string mode, string feed, string product)
        {
            // Keys are column names. Any listed column missing from this dictionary is stored as
            // "".
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "strUF_Model", "Outside In" }, { "str_Feed_Product_Flow", mode }, { "dblFeed_Flow", feed }, { "dblNet_Product_Flow", product },
                { "Service_Membrane_Flux", "60" }, { "mem", "50" }, { "dblDesign_Turbidity", "5" },
                { "Duration_Back_Flush", "60" }, { "Frequency_Back_Flush", "30" }, { "Duration_Forward_Flush", "45" },
                { "Duration_chemical_injectionCEB1", "60" }, { "Frequency_CEB_1", "24" }, { "CEB_1_Hypo_Caustic_Membrane_Flux", "40" },
                { "ABF_CEB1_Duration_chemical_injection_R", "60" }, { "ABF_CEB1_Frequency_R", "24" }, { "ABF_CEB1_Hypo_Caustic_Membrane_Flux_R", "40" },
                { "Duration_chemical_injectionCEB3", "60" }, { "Frequency_CEB_3", "24" }, { "CEB_3_Acid_Membrane_Flux", "40" },
                { "ABF_CEB3_Duration_chemical_injection_R", "60" }, { "ABF_CEB3_Frequency_R", "24" }, { "ABF_CEB3_Acid_Membrane_Flux_R", "40" },
            };
            string fields;
            using (frmCopyProject copy = new frmCopyProject())
            {
                // The private method is reached by reflection. If it is renamed, GetMethod returns
                // null and Invoke throws.
                fields = (string)typeof(frmCopyProject).GetMethod("setFieldNames", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(copy, new object[] { "tblProject_UF_MainDetails" });
            }
            // The values follow the order of fields, which saveRecords needs to pair each value
            // with its column.
            IEnumerable<string> unitValues = fields.Split(',').Select(f => values.ContainsKey(f) ? values[f] : "");
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId," + fields, "1`^1`^" + string.Join("`^", unitValues),
                "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, Unit);
        }

        private static string ReportNodeText()
        {
            using (TreeView tree = new TreeView())
            {
                // Builds a tree for project P1 with a single project key. The method returns the
                // text of the node keyed "P1#1#1#1#1", or null when there is none: null before the
                // report is saved and "REPORT DETAILS" after.
                Program.objTreeStruct.myTreeStructure(tree, new[] { "P1" }, new[] { "P1#1#1" }, 1);
                TreeNode[] found = tree.Nodes.Find("P1#1#1#1#1", true);
                return found.Length == 0 ? null : found[0].Text;
            }
        }

        // 100 m3/h of feed, raised by 24 / (24 - 235 × 24 / 3600) for the time lost, needs 36
        // modules of 3 m3/h, whose CEBs take 0.2 m3/h: 99.8 of product from 100 of feed, or 100.2
        // of feed for 100 of product.
        [Theory]
        [InlineData("Feed flow", "100", "0", "100", "99.8")]
        [InlineData("Product flow", "0", "100", "100.2", "100")]
        public void OutsideInReportShowsEveryFigureOfTheWaterLossCalculation(string mode, string feed, string product, string shownFeed, string shownProduct)
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            SaveUnit(mode, feed, product);

            using (mdiMain main = new ShownMain())
            {
                frmQSEP_ReportOutsideIn report = new frmQSEP_ReportOutsideIn();
                main.adjustFrm(main, report);
                ListView figures = Find<ListView>(report, "lvwFigures");
                // The expected figures come from clsWaterLossCal, which works from the same saved
                // row and current ids. Each of its columns must appear as a list item named after
                // the column, with the value in the second column.
                DataTable expected = clsWaterLossCal.OutsideInCalculationFeed();

                // Equal counts mean the list has no figure the calculation lacks.
                Assert.Equal(expected.Columns.Count, figures.Items.Count);
                foreach (DataColumn column in expected.Columns)
                {
                    // Items[name] returns null for a missing item, so a missing figure shows up as
                    // an exception here.
                    Assert.Equal(expected.Rows[0][column].ToString(), figures.Items[column.ColumnName].SubItems[1].Text);
                }
                // 235 × 24 / 3600 = 1.567 h lost a day, and 100 × 24 / 22.433 = 106.98 m3/h. At 50
                // m2 × 60 / 1000 = 3 m3/h per module, that is 35.66 modules, shown as 36.
                Assert.Equal("36", figures.Items["noofmodules"].SubItems[1].Text);
                Assert.Equal(shownFeed, figures.Items["feedFlow"].SubItems[1].Text);
                Assert.Equal(shownProduct, figures.Items["netProdFlow"].SubItems[1].Text);
                // The same in both modes: 99.8 / 100 and 100 / 100.2 both come to 99.8 %.
                Assert.Equal("99.8", figures.Items["recovery"].SubItems[1].Text);
            }
        }

        [Fact]
        public void ReportSaveStoresProjectNameAndNoAndTheTreeThenShowsReportDetails()
        {
            ProgramStart.Fresh();
            Program.strProjectCode = "P1";
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            Program.p_objstdlnk.saveRecords("intProjectID,strTagNumber", "1`^UF-1", "tblProject_HE_Basic_Details", "ID", Program.p_objCon_Project, "intProjectID = 1");
            // The unit row has only its model set, enough for the inside-out report page to open.
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId,strUF_Model", "1`^1`^Inside Out", "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, Unit);
            // Before any save, the tree has no report node for the unit.
            Assert.Null(ReportNodeText());

            using (mdiMain main = new ShownMain())
            {
                frmQSEP_ReportInsideOut report = new frmQSEP_ReportInsideOut();
                main.adjustFrm(main, report);
                // The apostrophe checks that the name is stored and read back unchanged.
                Find<TextBox>(report, "txtProjectName").Text = "O'Hare Works";
                Find<TextBox>(report, "txtProjectNo").Text = "PN-7";
                Assert.True(report.SaveMe());
                Assert.Equal("O'Hare Works", ProgramStart.Value("SELECT Project_Name FROM tblProject_UF_REPORT_Details WHERE " + Unit));
                Assert.Equal("PN-7", ProgramStart.Value("SELECT Project_No FROM tblProject_UF_REPORT_Details WHERE " + Unit));
                Assert.Equal("REPORT DETAILS", ReportNodeText());

                // A new page must load the stored name and number instead of starting empty.
                frmQSEP_ReportInsideOut reopened = new frmQSEP_ReportInsideOut();
                main.adjustFrm(main, reopened);
                Assert.Equal("O'Hare Works", Find<TextBox>(reopened, "txtProjectName").Text);
                Assert.Equal("PN-7", Find<TextBox>(reopened, "txtProjectNo").Text);
            }
        }

        // At 25 °C and TDS 500, the carbonate of 150 mg/l alkalinity as CaCO3 at pH 7 takes
        // 3.0044 mmol/l of H+ to reach pH 2; the page adds 10.0001 mmol/l (OH- at pH 7 plus H+ at
        // pH 2) for HCl: 13.0045 × 36.46 = 474.15 mg/l, and 10 - 0.0001 mmol/l for H2SO4, of
        // which one gives 1.99999 H+ at pH 7 (the table's row): 3.0044 / 1.99999 × 98.08 +
        // 9.9999 / 2 × 98.08 = 637.73 mg/l.
        [Fact]
        public void ChemicalPageOpenedFromAReportDosesTheReportsInputsAndSavesThem()
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            Program.setunits("Flow : m3/hr      Pressure : bar        Temp : °C");
            // The stored row has feed pH 8 and H2SO4. The report first shows these values; the
            // boxes are then changed so the save can be told apart from the seeded row.
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId,dblCEBFlowRate,dblTemperature,dblAlkalinity,dblTDS,dblFeedpH,pH_Acid_CEB,pH_Acid_CEB_Unit,Acid_Dose_CEB,pH_Caustic_CEB,Caustic_Dose_CEB,Free_Chlorine_Dose_CEB",
                "1`^1`^0`^30`^120`^800`^8`^2.5`^H2SO4`^1`^11`^1`^100", "tblProject_UF_CHE_CAL", "ID", Program.p_objCon_Project, Unit);

            using (mdiMain main = new ShownMain())
            {
                frmQSEP_ReportInsideOut report = new frmQSEP_ReportInsideOut();
                main.adjustFrm(main, report);
                Assert.Equal("120", Find<TextBox>(report, "txtalkalinity").Text);
                Assert.Equal("H2SO4", Find<ComboBox>(report, "cmbphacidcebUnit").Text);

                Find<TextBox>(report, "txttemp").Text = "25";
                Find<TextBox>(report, "txtalkalinity").Text = "150";
                Find<TextBox>(report, "txtTDS").Text = "500";
                Find<TextBox>(report, "txtFeedPH").Text = "7";
                Find<ComboBox>(report, "cmbPHAcidCEB").Text = "2";
                Find<ComboBox>(report, "cmbphacidcebUnit").Text = "HCL";
                // Each click opens a new chemical page as an MDI child of main, dosed from the
                // report's current inputs.
                Click(report, "btnChemical");
                frmQSEP_ChemicalCal hcl = main.MdiChildren.OfType<frmQSEP_ChemicalCal>().Single();
                Assert.Equal("474.15", Find<TextBox>(hcl, "txtAcidDoseCEB").Text);

                Find<ComboBox>(report, "cmbphacidcebUnit").Text = "H2SO4";
                Click(report, "btnChemical");
                // The second click adds a second page; the filter leaves out the HCl page so
                // Single returns the new one.
                frmQSEP_ChemicalCal h2so4 = main.MdiChildren.OfType<frmQSEP_ChemicalCal>().Single(page => page != hcl);
                Assert.Equal("637.73", Find<TextBox>(h2so4, "txtAcidDoseCEB").Text);
                // SaveMe may show message boxes, which are closed so the test does not block.
                MessageBoxes.Dismissed(() => Assert.True(h2so4.SaveMe()));
            }
            // Feed pH 7 comes from the report's box, not from the 8 stored in the seeded row.
            Assert.Equal("7", ProgramStart.Value("SELECT dblFeedpH FROM tblProject_UF_CHE_CAL WHERE " + Unit));
            Assert.Equal("H2SO4", ProgramStart.Value("SELECT pH_Acid_CEB_Unit FROM tblProject_UF_CHE_CAL WHERE " + Unit));
            Assert.Equal("637.73", ProgramStart.Value("SELECT Acid_Dose_CEB FROM tblProject_UF_CHE_CAL WHERE " + Unit));
        }

        // The H2SO4 page of the test above, at 637.73 mg/l. An emptied feed pH box holds no number
        // yet, so neither it nor a combo changes the doses. Above pH 14, the table's last pH, the
        // page keeps the 1.99999 H+ per H2SO4 of its last lookup (pH 7): at pH 15 the carbonate
        // takes 461156.84 mmol/l of H+ to reach pH 2, so 461156.84 / 1.99999 × 98.08 + 10 / 2 ×
        // 98.08 = 22615734.87 mg/l.
        [Fact]
        public void ChemicalPageWaitsForAFeedPHAndDosesH2SO4AboveTheTable()
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            // The report inputs are set before Show, so the doses are computed from them when the
            // page opens.
            using (frmQSEP_ChemicalCal page = new frmQSEP_ChemicalCal { fmain_temp = "25", fmain_txtalkalinity = "150", fmain_txtTDS = "500", fmain_txtFeedPH = "7",
                fmain_cmbPHAcidCEB = "2", fmain_cmbphacidcebUnit = "H2SO4", fmain_cmbPHCausticCEB = "10.5", fmain_cmbChlorinedoseCEB = "50" })
            {
                page.Show();
                TextBox acidDose = Find<TextBox>(page, "txtAcidDoseCEB");
                Assert.Equal("637.73", acidDose.Text);

                // An empty feed pH box must not reset or recompute the dose.
                Find<TextBox>(page, "txtFeedPH").Text = "";
                Find<ComboBox>(page, "cmbPHCausticCEB").Text = "12";
                Assert.Equal("637.73", acidDose.Text);

                Find<TextBox>(page, "txtFeedPH").Text = "15";
                // A number in the box recomputes the dose at once.
                Assert.Equal("22615734.87", acidDose.Text);
            }
        }
    }
}
