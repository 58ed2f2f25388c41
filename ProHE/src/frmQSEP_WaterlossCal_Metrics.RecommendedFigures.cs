using System;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using System.Data.OleDb;
using System.Data.OleDb;
using PROPIPE_STDLINKCODE;
using Label = System.Windows.Forms.Label;
using System.Data.SqlClient;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;

namespace ProHE
{
    public partial class frmQSEP_WaterlossCal_Metrics : Form
    {
        public void water_calc()
        {
            string strcon;

            // The query picks the single project and equipment pair held in Program. If several
            // rows match, each pass of the loop overwrites every box, so the last row read is the
            // one shown.
            strcon = "SELECT * FROM  tblProject_UF_MainDetails WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID + "";
            // The reader is kept in the shared Program.Dr_lvw1 field. The finally block below
            // disposes it, so nothing else may use that field once this method returns.
            Program.Dr_lvw1 = MyTest.GetDataReader_old(Program.p_objCon_Project, strcon);
            try
            {
                while ((Program.Dr_lvw1.Read()))
                {
                    if (Program.Dr_lvw1 != null)
                    {

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWTRLossNormalBFFlux.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        comboBoxwatersource = Program.Dr_lvw1["strFeed_Water_Source"].ToString();
                        comboBoxdesignturbidity = Program.Dr_lvw1["dblDesign_Turbidity"].ToString();
                        // This keeps the raw flux text before rounding. The flow at line 55
                        // therefore uses the unrounded value, while the box shows two decimals.
                        string s_V = txtREMWTRLossNormalBFFlux.Text;

                        double DblRoundnumber = Convert.ToDouble(s_V);
                        txtREMWTRLossNormalBFFlux.Text = (System.Math.Round(DblRoundnumber, 2)).ToString();
                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWTRLossNormalBFFluxDuration.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();
                        string s = txtREMWTRLossNormalBFFluxDuration.Text;
                        if ((Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString() != null)) txtREMWTRLossNormalBFFluxFreq.Text = Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString();
                        string FR = txtREMWTRLossNormalBFFluxFreq.Text;
                        double DblFreq = Convert.ToDouble(FR);
                        mem = Program.Dr_lvw1["mem"].ToString();
                        memarea = Convert.ToDouble(mem);
                        string TXT = txtREMWTRLossNormalBFFluxFreq.Text;
                        // Backflush cycles per hour are 60 divided by the backflush frequency. For
                        // example, a frequency of 30 gives 2 cycles. A frequency of zero gives
                        // infinity, not an exception.
                        double DBFR_R = (60 / (Convert.ToDouble(TXT)));
                        txtREMWTRLossNormalBFFluxCycles.Text = (System.Math.Round(DBFR_R, 2)).ToString();
                        // Flow is flux times membrane area divided by 1000. For example, 100 × 50
                        // / 1000 = 5.
                        double AA = (Convert.ToDouble(s_V)) * memarea / 1000;
                        txtREMWTRLossNormalBFFluxFlow.Text = (System.Math.Round(AA, 2)).ToString();
                        double BB = Convert.ToDouble(s);
                        // Volume per hour is flow times cycles per hour times duration, divided by
                        // 3600. For example, 5 × 2 × 60 / 3600 = 0.1667.
                        double blackflushwtrrequirement = (AA * DBFR_R * BB) / 3600;
                        txtREMWTRLossNormalBFFluxwtrrequirement.Text = (System.Math.Round(blackflushwtrrequirement, 2)).ToString();

                        if (Program.Dr_lvw1["CEB_1_Hypo_Caustic_Membrane_Flux_R"].ToString() != null) txtremCEB1flux.Text = Program.Dr_lvw1["CEB_1_Hypo_Caustic_Membrane_Flux_R"].ToString();
                        if ((Program.Dr_lvw1["Duration_chemical_injectionCEB1_R"].ToString() != null)) txtREMdurationCEB1.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB1_R"].ToString();

                        // CEB1 cycles are the reciprocal of Frequency_CEB_1_R. For example, 24 gives
                        // 0.042 cycles.
                        if ((Program.Dr_lvw1["Frequency_CEB_1_R"].ToString() != null)) txtREMWTRLOSSMODElCEB1freq.Text = Program.Dr_lvw1["Frequency_CEB_1_R"].ToString();
                        string TXTcycle = txtREMWTRLOSSMODElCEB1freq.Text;
                        double cycleinhour = 1 / (Convert.ToDouble(TXTcycle));
                        txtREMwatermodulecycle.Text = (System.Math.Round(cycleinhour, 3)).ToString();
                        // Stored in a field because the CEB pump flow at line 256 reads it again.
                        CEB1Memflux_R = txtremCEB1flux.Text;
                        double AAA = (Convert.ToDouble(CEB1Memflux_R)) * memarea;
                        double BBB = AAA / 1000;
                        txtREMWtrLossmodCeb1flow.Text = (System.Math.Round(BBB, 2)).ToString();
                        string TXTduration = txtREMdurationCEB1.Text;
                        // The CEB1 chemical step uses the same pattern: cycles × flow × duration /
                        // 3600. For example, 0.0417 × 5 × 300 / 3600 = 0.0174.
                        double CCC = cycleinhour * BBB * (Convert.ToDouble(TXTduration));
                        double DDD = CCC / 3600;
                        txtREMwaterlossmodtotalreqceb1.Text = (System.Math.Round(DDD, 4)).ToString();

                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWtLossCEB1ReqDurationBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();
                        string TXTdurationBF = txtREMWtLossCEB1ReqDurationBF.Text;
                        double ceb1reqduration = (Convert.ToDouble(TXTdurationBF));
                        txtREMWtLossCEB1ReqDurationBF.Text = (System.Math.Round(ceb1reqduration, 2)).ToString();

                        if ((Program.Dr_lvw1["Frequency_CEB_1_R"].ToString() != null)) txtREMWtLossCEB1ReqFrequencyBF.Text = Program.Dr_lvw1["Frequency_CEB_1_R"].ToString();
                        string TXTceb1reqfq = txtREMWtLossCEB1ReqFrequencyBF.Text;
                        // CEB1 cycles are the reciprocal of Frequency_CEB_1_R. For example, 48
                        // gives 0.0208.
                        double ceb1reqCycle = 1 / (Convert.ToDouble(TXTceb1reqfq));
                        txtREMWtLossCEB1ReqCyclesBF.Text = (System.Math.Round(ceb1reqCycle, 2)).ToString();

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWtLossCEB1ReqFluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string TXTceb1reqFlux = txtREMWtLossCEB1ReqFluxBF.Text;
                        double ceb1Flux = (Convert.ToDouble(TXTceb1reqFlux));
                        txtREMWtLossCEB1ReqFluxBF.Text = (System.Math.Round(ceb1Flux, 2)).ToString();

                        // The backflush that goes with CEB1 reuses the backflush flux and
                        // duration, scaled by the CEB1 cycle count rather than the backflush cycle
                        // count.
                        double ceb1reqflow = (Convert.ToDouble(TXTceb1reqFlux)) * (Convert.ToDouble(mem));
                        double ceb1reqflow1 = ceb1reqflow / 1000;
                        txtREMWtLossCEB1ReqFlowBF.Text = (System.Math.Round(ceb1reqflow1, 2)).ToString();
                        double ceb1reqreq = (ceb1reqflow1) * ceb1reqCycle * (Convert.ToDouble(TXTdurationBF));
                        double CCCCi = ceb1reqreq / 3600;
                        txtREMWtLossCEB1ReqBFReq.Text = (System.Math.Round(CCCCi, 4)).ToString();
                        // The CEB1 total is the chemical step plus its backflush, both per module.
                        double total = (Convert.ToDouble(CCCCi)) + (Convert.ToDouble(DDD));
                        txtREMWtLossCEB1ReqToatalwtrreq.Text = (System.Math.Round(total, 4)).ToString();

                        //waterloss CEB2
                        if ((Program.Dr_lvw1["CEB_2_NaOH_Membrane_Flux_R"].ToString() != null)) txtREMwaterlossCEB2Flux.Text = Program.Dr_lvw1["CEB_2_NaOH_Membrane_Flux_R"].ToString();
                        double CEB2WtrReqForCEB2Flux = (Convert.ToDouble(txtREMwaterlossCEB2Flux.Text));
                        txtREMwaterlossCEB2Flux.Text = (System.Math.Round(CEB2WtrReqForCEB2Flux, 2)).ToString();

                        if ((Program.Dr_lvw1["Duration_chemical_injectionCEB2_R"].ToString() != null)) txtREMwaterlossCEB2Duration.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB2_R"].ToString();
                        string TXTCEB2Duration = txtREMwaterlossCEB2Duration.Text;

                        if ((Program.Dr_lvw1["Frequency_CEB_2_R"].ToString() != null)) txtREMwaterlossCEB2Freq.Text = Program.Dr_lvw1["Frequency_CEB_2_R"].ToString();
                        string TXTCEB2CEB2Freq = txtREMwaterlossCEB2Freq.Text;
                        // CEB2 cycles are the reciprocal of Frequency_CEB_2_R. The same frequency
                        // also drives the CEB2 backflush at line 127.
                        double CEB2WtrReqForCEB2Cycle = 1 / (Convert.ToDouble(TXTCEB2CEB2Freq));
                        txtREMwaterlossCEB2cycle.Text = (System.Math.Round(CEB2WtrReqForCEB2Cycle, 3)).ToString();
                        string TXTCEB2Flux = txtREMwaterlossCEB2Flux.Text;
                        double CEB2WtrReqForCEB2flow = (Convert.ToDouble(TXTCEB2Flux)) * (Convert.ToDouble(mem));
                        double CEB2WtrReqForCEB2flow1 = CEB2WtrReqForCEB2flow / 1000;
                        txtREMwaterlossCEB2Flow.Text = (System.Math.Round(CEB2WtrReqForCEB2flow1, 2)).ToString();
                        string TXTCEB2Duration1 = txtREMwaterlossCEB2Duration.Text;
                        double CEB2WtrReqForCEB2Req = CEB2WtrReqForCEB2Cycle * CEB2WtrReqForCEB2flow1 * (Convert.ToDouble(TXTCEB2Duration1));
                        double CEB2WtrReqForCEB2Req1 = CEB2WtrReqForCEB2Req / 3600;
                        txtREMwaterlossCEB2WtrReq.Text = (System.Math.Round(CEB2WtrReqForCEB2Req1, 4)).ToString();


                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWRDurBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();

                        if ((Program.Dr_lvw1["Frequency_CEB_2_R"].ToString() != null)) txtREMWRFreqBF.Text = Program.Dr_lvw1["Frequency_CEB_2_R"].ToString();
                        string AA1 = txtREMWRFreqBF.Text;
                        double WTRREQFreqBC = 1 / (Convert.ToDouble(AA1));
                        txtREMWRCycleBF.Text = (System.Math.Round(WTRREQFreqBC, 2)).ToString();

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWRFluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string AA2 = txtREMWRFluxBF.Text;
                        double WTRREQflux = (Convert.ToDouble(AA2));
                        txtREMWRFluxBF.Text = (System.Math.Round(WTRREQflux, 2)).ToString();
                        double WTRREQflow = (Convert.ToDouble(AA2)) * (Convert.ToDouble(mem));
                        double WTRREQflow1 = WTRREQflow / 1000;
                        txtREMWRWtrReqBF.Text = (System.Math.Round(WTRREQflow1, 2)).ToString();
                        // The CEB2 backflush volume is flow × CEB2 cycles × the backflush duration,
                        // divided by 3600.
                        double WTRREQReq = WTRREQflow1 * WTRREQFreqBC * (Convert.ToDouble(TXTdurationBF));
                        double WTRREQReq1 = WTRREQReq / 3600;
                        txtREMWRTotalwtrforBF.Text = (System.Math.Round(WTRREQReq1, 4)).ToString();
                        double WTRREQTOT = (Convert.ToDouble(WTRREQReq1)) + (Convert.ToDouble(CEB2WtrReqForCEB2Req1));
                        txtREMWRTOTwtrforCEB2.Text = (System.Math.Round(WTRREQTOT, 4)).ToString();

                        if (Program.Dr_lvw1["CEB_3_Acid_Membrane_Flux_R"].ToString() != null) txtREMCEB3Flux.Text = Program.Dr_lvw1["CEB_3_Acid_Membrane_Flux_R"].ToString();
                        double CEB3reqAcidFlux = (Convert.ToDouble(txtREMCEB3Flux.Text));
                        txtREMCEB3Flux.Text = (System.Math.Round(CEB3reqAcidFlux, 2)).ToString();

                        if (Program.Dr_lvw1["Duration_chemical_injectionCEB3_R"].ToString() != null) txtREMCEB3dur.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB3_R"].ToString();


                        if (Program.Dr_lvw1["Frequency_CEB_3_R"].ToString() != null) txtREMCEB3Freq.Text = Program.Dr_lvw1["Frequency_CEB_3_R"].ToString();
                        string CEB3ReqAcidFlux = txtREMCEB3Flux.Text;
                        string CEB3ReqAcidduration = txtREMCEB3dur.Text;

                        string CEB3ReqAcidfrequency = txtREMCEB3Freq.Text;
                        // CEB3 follows the same chemical-step pattern as CEB1 and CEB2, using the
                        // acid flux, duration and frequency columns.
                        double CEB3ReqAcidCycle = 1 / (Convert.ToDouble(CEB3ReqAcidfrequency));
                        txtREMCeb3Cycle.Text = (System.Math.Round(CEB3ReqAcidCycle, 3)).ToString();
                        double CEB3ReqAcidFlow = (Convert.ToDouble(CEB3ReqAcidFlux)) * (Convert.ToDouble(mem));
                        double CEB3ReqAcidFlow1 = CEB3ReqAcidFlow / 1000;
                        txtREMCeb3Flow.Text = (System.Math.Round(CEB3ReqAcidFlow1, 2)).ToString();

                        double CEB3ReqAcidReq = CEB3ReqAcidCycle * CEB3ReqAcidFlow1 * (Convert.ToDouble(CEB3ReqAcidduration));
                        double CEB3ReqAcidReq1 = CEB3ReqAcidReq / 3600;
                        txtREMCEB3wtrreq.Text = (System.Math.Round(CEB3ReqAcidReq1, 4)).ToString();

                        if (Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null) txtREMWtrREQforCEB3durBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();

                        if (Program.Dr_lvw1["Frequency_CEB_3_R"].ToString() != null) txtREMWtrREQforCEB3freqBF.Text = Program.Dr_lvw1["Frequency_CEB_3_R"].ToString();
                        string CEB3flowFreqBC = txtREMWtrREQforCEB3freqBF.Text;
                        double CEB3WTRREQFreqBC = 1 / (Convert.ToDouble(CEB3flowFreqBC));
                        txtREMIWtrREQforCEB3CycleBF.Text = (System.Math.Round(CEB3WTRREQFreqBC, 2)).ToString();

                        if (Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null) txtREMWtrREQforCEB3FluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string AA5 = txtREMWtrREQforCEB3FluxBF.Text;

                        double CEB3WTRREQflux = (Convert.ToDouble(AA5));

                        txtREMWtrREQforCEB3FluxBF.Text = (System.Math.Round(CEB3WTRREQflux, 2)).ToString();

                        double CEB3WTRREQflow = (Convert.ToDouble(AA5)) * (Convert.ToDouble(mem));
                        double CEB3WTRREQflow1 = CEB3WTRREQflow / 1000;
                        txtREMWtrREQforCEB3FlowBF.Text = (System.Math.Round(CEB3WTRREQflow1, 2)).ToString();
                        // The CEB3 backflush uses the backflush duration read at line 78.
                        double CEB3WTRREQReq = CEB3WTRREQflow1 * CEB3WTRREQFreqBC * (Convert.ToDouble(TXTdurationBF));

                        double CEB3WTRREQReq1 = CEB3WTRREQReq / 3600;
                        txtREMWtrREQforCEB3wtrreq.Text = (System.Math.Round(CEB3WTRREQReq1, 4)).ToString();
                        double TCEB3WTRREQReq1 = (Convert.ToDouble(CEB3WTRREQReq1)) + (Convert.ToDouble(CEB3ReqAcidReq1));
                        txtREMWtrREQforCEB3TOTwtrreq.Text = (System.Math.Round(TCEB3WTRREQReq1, 4)).ToString();



                        // The per-module total adds the four unrounded volumes: backflush, CEB1,
                        // CEB2 and CEB3. Only the displayed copy is rounded.
                        TOTwaterReq_R = (Convert.ToDouble(TCEB3WTRREQReq1)) + (Convert.ToDouble(WTRREQTOT)) + (Convert.ToDouble(total)) + (Convert.ToDouble(blackflushwtrrequirement));
                        txtREMwtrlossmod123.Text = (System.Math.Round(TOTwaterReq_R, 2)).ToString();
                        // The forward-flush duration shown is Duration_Forward_Flush_R, which the
                        // forward-flush waste below uses.
                        if (Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString() != null) txtREMDurationFFlush.Text = Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString();

                        if (Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString() != null) txtREMFreqFFlush.Text = Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString();

                        string a = DblFreq.ToString();
                        // Forward flushes per day are 1440 minutes divided by the backflush
                        // frequency. For example, 30 gives 48.
                        double bc = 1440 / (Convert.ToDouble(a));
                        txtREMNoOfFFlush.Text = (System.Math.Round(bc, 2)).ToString();
                        txtmemarea.Text = memarea.ToString();
                        string ifm = Program.Dr_lvw1["Service_Membrane_Flux_R"].ToString();
                        string duffm = Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString();
                        string bkmld = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string nprmld = Program.Dr_lvw1["dblNet_Product_Flow"].ToString();
                        string b = nprmld;
                        double nprmld1 = System.Convert.ToDouble(b);
                        // Net product flow is multiplied by 1000 to match the flux × area product
                        // in the divisor.
                        double nprmld10 = nprmld1 * 1000;
                        double c = System.Convert.ToDouble(ifm);
                        double mmf = c;
                        // Net capacity per module is 90% of service flux times area. For example,
                        // 0.9 × 50 × 100 = 4500. Then 10 × 1000 / 4500 = 2.22 modules.
                        double mev1 = 0.9 * (memarea) * mmf;
                        double FinalCalNOofModule_Cal = nprmld10 / mev1;
                        // A zero count becomes 1 so the later divisions by module count stay
                        // finite. A negative or NaN count passes through unchanged.
                        if (FinalCalNOofModule_Cal == 0)
                        {
                            FinalCalNOofModule_Cal = 1;
                        }
                        // Later steps mostly use this unrounded count. Only tmm, at line 254, uses
                        // the count rounded for display.
                        FinalCalNOofModule_R = FinalCalNOofModule_Cal;
                        txtremnoofmodule.Text = (System.Math.Round(FinalCalNOofModule_R, 0)).ToString();
                        string y = txtremnoofmodule.Text;
                        double tmm = System.Convert.ToDouble(y);
                        txtlossblackflush.Text = (System.Math.Round(TOTwaterReq_R, 2)).ToString();
                        // This reads the total back from the box, so numm1 carries the two-decimal
                        // rounded value rather than TOTwaterReq_R.
                        string tmmm = txtlossblackflush.Text;
                        string tmmm1 = tmmm.ToString();
                        double numm1 = System.Convert.ToDouble(tmmm1);
                        double numm = numm1 * FinalCalNOofModule_R;
                        txtRMwasteWatrfmprod.Text = (System.Math.Round(numm, 2)).ToString();


                        // Gross feed is net product plus the waste from all modules. For example,
                        // 10 + 0.5 = 10.5.
                        double GrossRate_Cal = nprmld1 + numm;
                        GrossRate_R = GrossRate_Cal;
                        txtRMGRossFlow.Text = (System.Math.Round(GrossRate_R, 1)).ToString();
                        txtREMFFbyusingfeedpumpsFlow.Text = (System.Math.Round(GrossRate_R, 2)).ToString();
                        double dur = System.Convert.ToDouble(duffm);
                        double gross1 = dur;
                        // Feed volume lost per forward flush is duration × gross flow / 3600. For
                        // example, 30 × 10.5 / 3600 = 0.0875.
                        double aw = (gross1 * GrossRate_R) / 3600;
                        txtREMFeedFlowwastduetoFF.Text = (System.Math.Round(aw, 1)).ToString();
                        waterwatepermodule_R = aw / FinalCalNOofModule_R;
                        txtREMFFWtrWastMod.Text = (System.Math.Round(waterwatepermodule_R, 3)).ToString();
                        // Actual flux is gross flow × 1000 over the total membrane area. For
                        // example, 10.5 × 1000 / (2.22 × 50) = 94.6.
                        double aw1 = ((GrossRate_R * 1000) / (FinalCalNOofModule_R * memarea));
                        txtremactualmemflux.Text = (System.Math.Round(aw1, 2)).ToString();
                        txtRMnetperflowrate.Text = (System.Math.Round(nprmld1, 2)).ToString();
                        //recovery 
                        double recovery = (nprmld1 / GrossRate_R) * 100;
                        txtRMrecovery.Text = (System.Math.Round(recovery, 0)).ToString();
                        //totno
                        txtremtrain.Text = "1";
                        // The train count is fixed at 1, so the total module count equals the
                        // per-train count.
                        double totno = FinalCalNOofModule_R * 1;
                        txtremtotalnomodule.Text = (System.Math.Round(totno, 2)).ToString();
                        txtRMWaterFF.Text = (System.Math.Round(waterwatepermodule_R, 2)).ToString();
                        // Total waste per module adds the forward-flush loss to the rounded
                        // backflush and CEB loss from line 223.
                        double totalwater = (waterwatepermodule_R + numm1);
                        txtRemtotalwaste.Text = (System.Math.Round(totalwater, 2)).ToString();
                        double numm3 = totalwater * FinalCalNOofModule_R;
                        txtRMToWstWater.Text = (System.Math.Round(numm3, 2)).ToString();
                        double rm = System.Convert.ToDouble(bkmld);
                        // Backflush pump flow is modules × area × backflush flux / 1000, using the
                        // rounded module count.
                        double numm4 = tmm * memarea * rm / 1000;
                        txtRMBPF.Text = (System.Math.Round(numm4, 0)).ToString();
                        double rm01 = System.Convert.ToDouble(CEB1Memflux_R);
                        // CEB pump flow uses the unrounded module count and the CEB1 flux.
                        double numm401 = FinalCalNOofModule_R * memarea * rm01 / 1000;
                        txtRMCEBPF.Text = (System.Math.Round(numm401, 2)).ToString();
                    }
                }
            }
            finally
            {
                if (Program.Dr_lvw1 != null) Program.Dr_lvw1.Dispose();
            }
        }

        /// <summary>
        /// The designer components are released only on an explicit dispose. The base class then
        /// releases the form's own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
