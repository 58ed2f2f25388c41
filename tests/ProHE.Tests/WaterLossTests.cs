/*
 * Runs the water-loss page against one seeded MainDetails row with fixed user and recommended
 * figures, then checks the page's text boxes or the row it saves. The user side is filled by
 * GiveVal, which opening the page also runs. The recommended side is filled by water_calc. SaveMe
 * needs both to have run, because it writes both sides into one tblProject_UF_WATER_LOSS_CAL row.
 * Expected values are written as the arithmetic that produces them.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using ProHE.BAL;
using Xunit;

namespace ProHE.Tests
{
    public class WaterLossTests
    {
        /// <summary>
        /// The order must match the values Unit joins: project, unit, net flow, module area, then
        /// fifteen user columns and their fifteen "_R" recommended counterparts.
        /// </summary>
        private const string Columns = "intProjectID,int_EquipId,dblNet_Product_Flow,mem,Service_Membrane_Flux,BackFlush_Membrane_Flux,Duration_Back_Flush,Frequency_Back_Flush"
            + ",CEB_1_Hypo_Caustic_Membrane_Flux,Duration_chemical_injectionCEB1,Frequency_CEB_1,CEB_2_NaOH_Membrane_Flux,Duration_chemical_injectionCEB2,Frequency_CEB_2"
            + ",CEB_3_Acid_Membrane_Flux,Duration_chemical_injectionCEB3,Frequency_CEB_3,Duration_Forward_Flush,Frequency_Forward_Flush"
            + ",Service_Membrane_Flux_R,BackFlush_Membrane_Flux_R,Duration_Back_Flush_R,Frequency_Back_Flush_R"
            + ",CEB_1_Hypo_Caustic_Membrane_Flux_R,Duration_chemical_injectionCEB1_R,Frequency_CEB_1_R,CEB_2_NaOH_Membrane_Flux_R,Duration_chemical_injectionCEB2_R,Frequency_CEB_2_R"
            + ",CEB_3_Acid_Membrane_Flux_R,Duration_chemical_injectionCEB3_R,Frequency_CEB_3_R,Duration_Forward_Flush_R,Frequency_Forward_Flush_R";

        /// <summary>
        /// A unit of project 1, equipment 1, with 50 m2 modules and the given net flow; the user
        /// side then the recommended side, each: service and backflush flux, backflush duration and
        /// frequency, flux, duration and frequency of CEB1, CEB2 and CEB3, forward flush.
        /// </summary>
        private static void Unit(string netFlow)
        {
            ProgramStart.Fresh();
            Program.p_intprojID = 1;
            Program.p_intCurrEquipID = 1;
            // User side: service 60, backflush 100 for 60 s every 30, CEB1 80/300/24, CEB2
            // 80/600/48, CEB3 80/300/72, forward flush 30/30. Recommended side: 50, 120 for 45 s
            // every 20, CEB1 90/300/48, CEB2 90/600/96, CEB3 90/300/96, forward flush 30/20.
            string values = "1`^1`^" + netFlow + "`^50`^60`^100`^60`^30`^80`^300`^24`^80`^600`^48`^80`^300`^72`^30`^30"
                + "`^50`^120`^45`^20`^90`^300`^48`^90`^600`^96`^90`^300`^96`^30`^20";
            Program.p_objstdlnk.saveRecords(Columns, values, "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, "intProjectID = 1 And int_EquipId = 1");
        }

        private static double Num(Form page, string box)
        {
            // Reads a private text box of the page by name and parses its text as a double.
            TextBox text = (TextBox)typeof(frmQSEP_WaterlossCal_Metrics).GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            return double.Parse(text.Text);
        }

        private static double Col(string column)
        {
            return double.Parse(ProgramStart.Value("SELECT " + column + " FROM tblProject_UF_WATER_LOSS_CAL WHERE intProjectID = 1 And int_EquipId = 1"));
        }

        [Fact]
        public void OpeningThePageShowsTheUserFigures()
        {
            Unit("675");
            using (var page = new frmQSEP_WaterlossCal_Metrics())
            {
                page.Show();

                // 60 divided by the user backflush frequency of 30 gives 2 cycles. Backflush flux
                // 100 times the 50 m2 module area over 1000 gives a flow of 5.
                Assert.Equal(60 / 30, Num(page, "txtUIWTRLossNormalBFFluxCycles"));
                Assert.Equal(100 * 50 / 1000, Num(page, "txtUIWTRLossNormalBFFluxFlow"));
                // 675 m3/h gives 675000 / (0.9 x 50 x 60) = 250 modules, split into 3 trains of 83.
                Assert.Equal(3 * 83, Num(page, "txtusernomodule"));
                Assert.Equal(0.2056, Num(page, "txtUILossBFCEB123"));
                // 675 + 0.2056 x 249 = 726.1944, shown rounded to 726.19. Recovery is 675 /
                // 726.1944 x 100 = 92.95, rounded to 93.
                Assert.Equal(Math.Round(675 + 0.2056 * 249, 2), Num(page, "txtUiGrossFlow"));
                Assert.Equal(Math.Round(675 / (675 + 0.2056 * 249) * 100), Num(page, "txtUIrec"));
            }
        }

        [Fact]
        public void TheRecommendedSideUsesTheRecommendedColumnsWithoutTrains()
        {
            Unit("675");
            using (var page = new frmQSEP_WaterlossCal_Metrics())
            {
                page.water_calc();

                Assert.Equal(60 / 20, Num(page, "txtREMWTRLossNormalBFFluxCycles"));
                Assert.Equal(120 * 50 / 1000, Num(page, "txtREMWTRLossNormalBFFluxFlow"));
                // 675000 / 2250 = 300 modules, used as they are, whereas the user side rounds down
                // to whole trains, giving 249.
                Assert.Equal(Math.Round(675000 / (0.9 * 50 * 50)), Num(page, "txtremnoofmodule"));
                // CEB1 every 48 h: 1/48 x 4.5 x 300 / 3600. The CEB2 backflush takes the backflush
                // duration, 6 x 1/96 x 45 / 3600, not the 600 s of the CEB2 injection.
                Assert.Equal(48, Num(page, "txtREMWTRLOSSMODElCEB1freq"));
                Assert.Equal(0.0078, Num(page, "txtREMwaterlossmodtotalreqceb1"));
                Assert.Equal(0.0008, Num(page, "txtREMWRTotalwtrforBF"));
                Assert.Equal(0.25, Num(page, "txtlossblackflush"));
                // 675 + 0.25 x 300 = 750, giving a recovery of exactly 90.
                Assert.Equal(Math.Round(675 + 0.25 * 300, 1), Num(page, "txtRMGRossFlow"));
                Assert.Equal(Math.Round(675 / (675 + 0.25 * 300) * 100), Num(page, "txtRMrecovery"));
            }
        }

        [Fact]
        public void ASmallNetFlowStillGivesOneUserModule()
        {
            Unit("0.5");
            using (var page = new frmQSEP_WaterlossCal_Metrics())
            {
                page.GiveVal();

                // 500 / 2700 is about 0.19 of a module, yet the page is expected to show at least
                // one.
                Assert.Equal(1, Num(page, "txtusernomodule"));
            }
        }

        [Fact]
        public void SaveStoresBothListsInOneRowWithTheCeb2BackflushInItsOwnColumns()
        {
            Unit("675");
            using (var page = new frmQSEP_WaterlossCal_Metrics())
            {
                // Both sides must be computed first, or the saved row would lack one list.
                page.GiveVal();
                page.water_calc();

                Assert.True(page.SaveMe());
            }

            Assert.Equal("1", ProgramStart.Value("SELECT COUNT(*) FROM tblProject_UF_WATER_LOSS_CAL"));
            // The CEB2 backflush columns take the user backflush flux 100 and its flow 100 x 50 /
            // 1000 = 5.
            Assert.Equal(100, Col("FLUX_BACKFLUSH_CEB2"));
            Assert.Equal(100 * 50 / 1000, Col("FLOW_BACKFLUSH_CEB2"));
            // Requirement 5 x 1/48 x 60 / 3600; the total adds the CEB2 injection, 4 x 0.021 x 600 / 3600.
            Assert.Equal(0.0017, Col("WATER_REQUIREMENT_BACKFLUSH_CEB2"));
            Assert.Equal(0.0157, Col("TOT_WATER_REQUIREMENT_CEB2"));
            // The recommended CEB2 backflush flow is 120 x 50 / 1000 = 6.
            Assert.Equal(120 * 50 / 1000, Col("FLOW_BACKFLUSH_CEB2_R"));
            // 249 user modules x 50 m2 x CEB flux 80 / 1000 = 996.
            Assert.Equal(249 * 50 * 80 / 1000, Col("CEBPumpFlow_UI"));
            Assert.Equal(750, Col("Gross_Flow_R"));
        }

        [Fact]
        public void ADesignTableThatCannotBeReadIsAnErrorNotAnEmptyTable()
        {
            ProgramStart.Fresh();

            // The where clause names a column the table lacks, so the read fails, and the
            // DbException is expected to reach the caller.
            Assert.ThrowsAny<DbException>(() => clsWaterLossCal.SelectDtQry("tblProject_UF_MainDetails", "intNoSuchColumn = 1", Program.p_objCon_Project));
        }
    }
}
