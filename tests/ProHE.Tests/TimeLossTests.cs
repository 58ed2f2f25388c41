/*
 * Checks frmQSEP_TimelossCal against a unit row written by DesignedUnit, for both the user's
 * figures (the _UI boxes) and the recommended ones (the _R boxes). It covers the figures shown on
 * opening, storing them in tblProject_UF_TIMELOSS, storing them through a save of the chemical
 * page, and the empty boxes when no design row exists. Every figure is read as the text of a box
 * found by name.
 */
using System.Windows.Forms;
using ProHE.forms;
using Xunit;

namespace ProHE.Tests
{
    public class TimeLossTests
    {
        /// <summary>
        /// Unit 2 of project 1 making 100 m³/h. User side: a 60 s backflush every 30 min, CEB 1/2/3
        /// dosing 600/300/900 s every 24/12/60 h, a 45 s forward flush. Recommended side: 30 s every
        /// 60 min, 300/240/600 s every 50/24/100 h, 30 s.
        /// </summary>
        private static void DesignedUnit()
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            // Unit 2 rather than 1, so a page that reads unit 1 instead of the current unit finds
            // no row.
            Program.p_intCurrEquipID = 2;
            // Field names and "`^"-joined values pair by position: for example,
            // dblNet_Product_Flow gets 100 and Duration_Back_Flush gets 60.
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId,dblNet_Product_Flow"
                + ",Duration_Back_Flush,Frequency_Back_Flush,Duration_chemical_injectionCEB1,Frequency_CEB_1"
                + ",Duration_chemical_injectionCEB2,Frequency_CEB_2,Duration_chemical_injectionCEB3,Frequency_CEB_3,Duration_Forward_Flush"
                + ",Duration_Back_Flush_R,Frequency_Back_Flush_R,Duration_chemical_injectionCEB1_R,Frequency_CEB_1_R"
                + ",Duration_chemical_injectionCEB2_R,Frequency_CEB_2_R,Duration_chemical_injectionCEB3_R,Frequency_CEB_3_R,Duration_Forward_Flush_R",
                "1`^2`^100`^60`^30`^600`^24`^300`^12`^900`^60`^45`^30`^60`^300`^50`^240`^24`^600`^100`^30",
                "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, "intProjectID = 1 And int_EquipId = 2");
        }

        private static string Box(Form page, string name)
        {
            // Searches nested controls; [0] throws if no box has the name.
            return page.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void OpenedPageShowsTheTimeLossOfBothSidesAndTheProductionItCosts()
        {
            DesignedUnit();
            using (frmQSEP_TimelossCal page = new frmQSEP_TimelossCal())
            {
                // Showing the page fills the boxes from the unit row.
                page.Show();

                // Two 60 s backflushes an hour give 120 s, and 600 s of CEB 1 every 24 h gives 25
                // s an hour.
                Assert.Equal("120", Box(page, "txtNORMAL_BACKFLUSH_UI"));
                Assert.Equal("25", Box(page, "txtCHEMICAL_DOSING_CEB1_UI"));
                Assert.Equal("25", Box(page, "txtSOAKING_5_min_CEB2_UI"));
                Assert.Equal("1", Box(page, "txtBACK_FLUSH_CEB3_UI"));
                Assert.Equal("40", Box(page, "txtTOTAL_TIME_LOSS_CEB1_UI"));
                Assert.Equal("90", Box(page, "txtFORWARD_FLUSH_DURATION_UI"));
                Assert.Equal("60", Box(page, "txtNORMAL_BACK_FLUSH_30_sec_UI"));
                Assert.Equal("1.25", Box(page, "txtCEB_1_UI"));
                Assert.Equal("64.25", Box(page, "txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI"));
                Assert.Equal("390.25", Box(page, "txtTOTAL_TIMELOSS_PERHOUR_UI"));
                // 390.25 s an hour × 24 / 3600 = 2.60 h a day, and 100 m3/h × 390.25 / 3600 =
                // 10.84 m3/h of lost production.
                Assert.Equal("2.6", Box(page, "txtTOTAL_TIME_LOSS_PER_DAY_UI"));
                Assert.Equal("10.84", Box(page, "txtdbllossprdoftimeloss1_UI"));

                Assert.Equal("23.75", Box(page, "txtTOTAL_TIME_LOSS_CEB2_R"));
                Assert.Equal("0.3", Box(page, "txtCEB_3_R"));
                Assert.Equal("32.15", Box(page, "txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R"));
                Assert.Equal("137.8", Box(page, "txtTOTAL_TIMELOSS_PERHOUR_R"));
                // On the recommended side, 137.8 × 24 / 3600 = 0.92 h a day and 100 × 137.8 / 3600
                // = 3.83 m3/h.
                Assert.Equal("0.92", Box(page, "txtTOTAL_TIME_LOSS_PER_DAY_R"));
                Assert.Equal("3.83", Box(page, "txtdblRMlossprdoftimeloss"));
            }
        }

        [Fact]
        public void SaveMeStoresTheFiguresInTheUnitsOneRow()
        {
            DesignedUnit();
            using (frmQSEP_TimelossCal page = new frmQSEP_TimelossCal())
            {
                // GiveVal fills the boxes without showing the page.
                page.GiveVal();
                // The first save is repeated, and the count of 1 below shows the second save
                // updates the unit's row instead of adding one.
                page.SaveMe();

                Assert.True(page.SaveMe());
            }

            Assert.Equal("1", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_UF_TIMELOSS"));
            Assert.Equal("390.25", ProgramStart.Value("SELECT TOTAL_TIMELOSS_PERHOUR_UI FROM tblProject_UF_TIMELOSS WHERE intProjectID = 1 And int_EquipId = 2"));
            Assert.Equal("0.92", ProgramStart.Value("SELECT TOTAL_TIME_LOSS_PER_DAY_R FROM tblProject_UF_TIMELOSS"));
            Assert.Equal("3.83", ProgramStart.Value("SELECT dblRMlossprdoftimeloss FROM tblProject_UF_TIMELOSS"));
        }

        [Fact]
        public void SavingTheChemicalPageStoresTheTimeLossToo()
        {
            DesignedUnit();
            using (frmQSEP_ChemicalCal chemical = new frmQSEP_ChemicalCal())
            {
                // The report inputs are set before Show so the chemical page can dose on load;
                // Show and SaveMe run inside Dismissed because either may show a box.
                chemical.fmain_temp = "25";
                chemical.fmain_txtalkalinity = "100";
                chemical.fmain_txtTDS = "500";
                chemical.fmain_txtFeedPH = "7.5";
                chemical.fmain_cmbPHAcidCEB = "2";
                chemical.fmain_cmbphacidcebUnit = "HCL";
                chemical.fmain_cmbPHCausticCEB = "12";
                chemical.fmain_cmbChlorinedoseCEB = "100";
                MessageBoxes.Dismissed(() =>
                {
                    chemical.Show();
                    chemical.SaveMe();
                });
            }

            // The chemical save also wrote the time loss row for unit 2, with the same per-day and
            // lost-production figures as the time loss page.
            Assert.Equal("2.6", ProgramStart.Value("SELECT TOTAL_TIME_LOSS_PER_DAY_UI FROM tblProject_UF_TIMELOSS WHERE intProjectID = 1 And int_EquipId = 2"));
            Assert.Equal("10.84", ProgramStart.Value("SELECT dbllossprdoftimeloss1_UI FROM tblProject_UF_TIMELOSS"));
        }

        [Fact]
        public void WithoutADesignRowTheBoxesStayEmpty()
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 2;
            using (frmQSEP_TimelossCal page = new frmQSEP_TimelossCal())
            {
                // With no design row for the unit, GiveVal leaves the boxes empty instead of
                // showing zeros or throwing.
                page.GiveVal();

                Assert.Equal("", Box(page, "txtTOTAL_TIMELOSS_PERHOUR_UI"));
                Assert.Equal("", Box(page, "txtdblRMlossprdoftimeloss"));
            }
        }

    }
}
