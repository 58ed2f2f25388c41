/*
 * Reads the design row in tblProject_UF_MainDetails for the current project and equipment. It then
 * works out, stage by stage, the water used by the normal backflush and by the three CEB stages,
 * followed by the module count, gross flow, waste, recovery and pump flows, and writes the figures
 * into the form's text boxes. Several steps read a text box back after filling it, so some results
 * build on the rounded shown figure and others on the raw value. Form fields such as memarea,
 * CEB1Memflux_R, TOTwaterReq_R, FinalCalNOofModule_R and GrossRate_R carry values from one stage
 * to the next, so the order of the steps matters.
 */
using System;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using System.Data.OleDb;
using PROPIPE_STDLINKCODE;
using Label = System.Windows.Forms.Label;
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

            // The WHERE clause filters on Program.p_intprojID and Program.p_intCurrEquipID, which
            // are concatenated into the SQL text.
            strcon = "SELECT * FROM  tblProject_UF_MainDetails WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID + "";
            // The reader is kept in the shared static Program.Dr_lvw1, and the finally block
            // disposes it from there. An exception thrown by this call happens before the try, so
            // that finally does not run for it.
            Program.Dr_lvw1 = MyTest.GetDataReader_old(Program.p_objCon_Project, strcon);
            try
            {
                // Every row returned repeats all of the steps below and overwrites the same boxes
                // and fields. When there are several rows, the last row's values remain.
                while ((Program.Dr_lvw1.Read()))
                {
                    if (Program.Dr_lvw1 != null)
                    {

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWTRLossNormalBFFlux.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        // These two values are only stored on the form. Nothing in this method
                        // uses them.
                        comboBoxwatersource = Program.Dr_lvw1["strFeed_Water_Source"].ToString();
                        comboBoxdesignturbidity = Program.Dr_lvw1["dblDesign_Turbidity"].ToString();
                        // This keeps the raw flux text before rounding. The backflush flow below
                        // therefore uses the unrounded value, while the box shows two decimals.
                        string strBFFlux = txtREMWTRLossNormalBFFlux.Text;

                        double dblBFFlux = Convert.ToDouble(strBFFlux);
                        txtREMWTRLossNormalBFFlux.Text = (System.Math.Round(dblBFFlux, 2)).ToString();
                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWTRLossNormalBFFluxDuration.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();
                        string strBFDuration = txtREMWTRLossNormalBFFluxDuration.Text;
                        if ((Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString() != null)) txtREMWTRLossNormalBFFluxFreq.Text = Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString();
                        double dblBFFreq = Convert.ToDouble(txtREMWTRLossNormalBFFluxFreq.Text);
                        // The membrane area is kept both as the string mem and as the double
                        // memarea. Later flow lines convert mem again and get the same number.
                        mem = Program.Dr_lvw1["mem"].ToString();
                        memarea = Convert.ToDouble(mem);
                        // Backflush cycles are 60 divided by the frequency. For example, a
                        // frequency of 30 gives 2 cycles. Because this is a double division, a
                        // frequency of 0 gives infinity instead of an exception.
                        double dblBFCycles = 60 / dblBFFreq;
                        txtREMWTRLossNormalBFFluxCycles.Text = (System.Math.Round(dblBFCycles, 2)).ToString();
                        // Flow is flux × area / 1000. For example, a flux of 100 with an area of
                        // 50 gives 5.
                        double dblBFFlow = (Convert.ToDouble(strBFFlux)) * memarea / 1000;
                        txtREMWTRLossNormalBFFluxFlow.Text = (System.Math.Round(dblBFFlow, 2)).ToString();
                        double dblBFDuration = Convert.ToDouble(strBFDuration);
                        // Water is flow × cycles × duration / 3600. Tracing the example, 5 × 2 ×
                        // 60 / 3600 = 0.1667, which is shown as 0.17.
                        double dblBFWater = (dblBFFlow * dblBFCycles * dblBFDuration) / 3600;
                        txtREMWTRLossNormalBFFluxwtrrequirement.Text = (System.Math.Round(dblBFWater, 2)).ToString();

                        if (Program.Dr_lvw1["CEB_1_Hypo_Caustic_Membrane_Flux_R"].ToString() != null) txtremCEB1flux.Text = Program.Dr_lvw1["CEB_1_Hypo_Caustic_Membrane_Flux_R"].ToString();
                        if ((Program.Dr_lvw1["Duration_chemical_injectionCEB1_R"].ToString() != null)) txtREMdurationCEB1.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB1_R"].ToString();

                        // CEB1 cycles are the reciprocal of Frequency_CEB_1_R. For example, 24 gives
                        // 0.042 cycles.
                        if ((Program.Dr_lvw1["Frequency_CEB_1_R"].ToString() != null)) txtREMWTRLOSSMODElCEB1freq.Text = Program.Dr_lvw1["Frequency_CEB_1_R"].ToString();
                        double dblCEB1Cycles = 1 / (Convert.ToDouble(txtREMWTRLOSSMODElCEB1freq.Text));
                        txtREMwatermodulecycle.Text = (System.Math.Round(dblCEB1Cycles, 3)).ToString();
                        // Stored in a field because the CEB pump flow at the end reads it again.
                        CEB1Memflux_R = txtremCEB1flux.Text;
                        // The CEB1 flow uses the same flux × area / 1000 rule. For example, a flux
                        // of 80 with an area of 50 gives 4.
                        double dblCEB1Flow = (Convert.ToDouble(CEB1Memflux_R)) * memarea / 1000;
                        txtREMWtrLossmodCeb1flow.Text = (System.Math.Round(dblCEB1Flow, 2)).ToString();
                        string strCEB1Duration = txtREMdurationCEB1.Text;
                        // With 24 as the frequency and a duration of 300, the water is (1/24) × 4
                        // × 300 / 3600 = 0.0139. It is shown to four decimals because these values
                        // are small.
                        double dblCEB1Water = dblCEB1Cycles * dblCEB1Flow * (Convert.ToDouble(strCEB1Duration)) / 3600;
                        txtREMwaterlossmodtotalreqceb1.Text = (System.Math.Round(dblCEB1Water, 4)).ToString();

                        // The backflush duration is read again into this box. strCEBBFDuration is
                        // the duration that every CEB backflush volume below uses, including CEB2
                        // and CEB3.
                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWtLossCEB1ReqDurationBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();
                        string strCEBBFDuration = txtREMWtLossCEB1ReqDurationBF.Text;
                        double dblCEBBFDuration = (Convert.ToDouble(strCEBBFDuration));
                        txtREMWtLossCEB1ReqDurationBF.Text = (System.Math.Round(dblCEBBFDuration, 2)).ToString();

                        if ((Program.Dr_lvw1["Frequency_CEB_1_R"].ToString() != null)) txtREMWtLossCEB1ReqFrequencyBF.Text = Program.Dr_lvw1["Frequency_CEB_1_R"].ToString();
                        // The backflush that goes with CEB1 runs as often as CEB1 itself. For that
                        // reason its cycles come from Frequency_CEB_1_R, not from the backflush
                        // frequency.
                        double dblCEB1BFCycles = 1 / (Convert.ToDouble(txtREMWtLossCEB1ReqFrequencyBF.Text));
                        txtREMWtLossCEB1ReqCyclesBF.Text = (System.Math.Round(dblCEB1BFCycles, 2)).ToString();

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWtLossCEB1ReqFluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string strCEB1BFFlux = txtREMWtLossCEB1ReqFluxBF.Text;
                        double dblCEB1BFFlux = (Convert.ToDouble(strCEB1BFFlux));
                        txtREMWtLossCEB1ReqFluxBF.Text = (System.Math.Round(dblCEB1BFFlux, 2)).ToString();

                        double dblCEB1BFFlow = (Convert.ToDouble(strCEB1BFFlux)) * (Convert.ToDouble(mem)) / 1000;
                        txtREMWtLossCEB1ReqFlowBF.Text = (System.Math.Round(dblCEB1BFFlow, 2)).ToString();
                        double dblCEB1BFWater = dblCEB1BFFlow * dblCEB1BFCycles * (Convert.ToDouble(strCEBBFDuration)) / 3600;
                        txtREMWtLossCEB1ReqBFReq.Text = (System.Math.Round(dblCEB1BFWater, 4)).ToString();
                        // The CEB1 total is its chemical-step water plus its backflush water. Both
                        // are unrounded, even though the boxes show four decimals.
                        double dblCEB1Total = dblCEB1BFWater + dblCEB1Water;
                        txtREMWtLossCEB1ReqToatalwtrreq.Text = (System.Math.Round(dblCEB1Total, 4)).ToString();

                        //waterloss CEB2
                        if ((Program.Dr_lvw1["CEB_2_NaOH_Membrane_Flux_R"].ToString() != null)) txtREMwaterlossCEB2Flux.Text = Program.Dr_lvw1["CEB_2_NaOH_Membrane_Flux_R"].ToString();
                        // This parse happens before the box is overwritten with the rounded flux.
                        // The flow at the next step therefore reads the two-decimal figure back
                        // from the box.
                        double CEB2WtrReqForCEB2Flux = (Convert.ToDouble(txtREMwaterlossCEB2Flux.Text));
                        txtREMwaterlossCEB2Flux.Text = (System.Math.Round(CEB2WtrReqForCEB2Flux, 2)).ToString();

                        if ((Program.Dr_lvw1["Duration_chemical_injectionCEB2_R"].ToString() != null)) txtREMwaterlossCEB2Duration.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB2_R"].ToString();
                        string strCEB2Duration = txtREMwaterlossCEB2Duration.Text;

                        if ((Program.Dr_lvw1["Frequency_CEB_2_R"].ToString() != null)) txtREMwaterlossCEB2Freq.Text = Program.Dr_lvw1["Frequency_CEB_2_R"].ToString();
                        // CEB2 cycles are the reciprocal of Frequency_CEB_2_R. The same frequency
                        // also drives the CEB2 backflush below.
                        double CEB2WtrReqForCEB2Cycle = 1 / (Convert.ToDouble(txtREMwaterlossCEB2Freq.Text));
                        txtREMwaterlossCEB2cycle.Text = (System.Math.Round(CEB2WtrReqForCEB2Cycle, 3)).ToString();
                        // The CEB2 flow is taken from the rounded flux box, whereas CEB1 used its
                        // raw string.
                        double dblCEB2Flow = (Convert.ToDouble(txtREMwaterlossCEB2Flux.Text)) * (Convert.ToDouble(mem)) / 1000;
                        txtREMwaterlossCEB2Flow.Text = (System.Math.Round(dblCEB2Flow, 2)).ToString();
                        double dblCEB2Water = CEB2WtrReqForCEB2Cycle * dblCEB2Flow * (Convert.ToDouble(strCEB2Duration)) / 3600;
                        txtREMwaterlossCEB2WtrReq.Text = (System.Math.Round(dblCEB2Water, 4)).ToString();


                        // This box only shows the duration. The CEB2 backflush volume still uses
                        // strCEBBFDuration.
                        if ((Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null)) txtREMWRDurBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();

                        if ((Program.Dr_lvw1["Frequency_CEB_2_R"].ToString() != null)) txtREMWRFreqBF.Text = Program.Dr_lvw1["Frequency_CEB_2_R"].ToString();
                        double dblCEB2BFCycles = 1 / (Convert.ToDouble(txtREMWRFreqBF.Text));
                        txtREMWRCycleBF.Text = (System.Math.Round(dblCEB2BFCycles, 2)).ToString();

                        if ((Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null)) txtREMWRFluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string strCEB2BFFlux = txtREMWRFluxBF.Text;
                        double dblCEB2BFFlux = (Convert.ToDouble(strCEB2BFFlux));
                        txtREMWRFluxBF.Text = (System.Math.Round(dblCEB2BFFlux, 2)).ToString();
                        double dblCEB2BFFlow = (Convert.ToDouble(strCEB2BFFlux)) * (Convert.ToDouble(mem)) / 1000;
                        // This box receives the CEB2 backflush flow, not a water volume.
                        txtREMWRWtrReqBF.Text = (System.Math.Round(dblCEB2BFFlow, 2)).ToString();
                        // The CEB2 backflush volume is flow × CEB2 cycles × the backflush duration,
                        // divided by 3600.
                        double dblCEB2BFWater = dblCEB2BFFlow * dblCEB2BFCycles * (Convert.ToDouble(strCEBBFDuration)) / 3600;
                        txtREMWRTotalwtrforBF.Text = (System.Math.Round(dblCEB2BFWater, 4)).ToString();
                        // The CEB2 total adds the backflush water to the chemical-step water, in
                        // the same way as CEB1.
                        double dblCEB2Total = dblCEB2BFWater + dblCEB2Water;
                        txtREMWRTOTwtrforCEB2.Text = (System.Math.Round(dblCEB2Total, 4)).ToString();

                        if (Program.Dr_lvw1["CEB_3_Acid_Membrane_Flux_R"].ToString() != null) txtREMCEB3Flux.Text = Program.Dr_lvw1["CEB_3_Acid_Membrane_Flux_R"].ToString();
                        // As with CEB2, the flux box is rounded before strCEB3Flux copies it. The
                        // CEB3 flow therefore uses the two-decimal flux.
                        double dblCEB3Flux = (Convert.ToDouble(txtREMCEB3Flux.Text));
                        txtREMCEB3Flux.Text = (System.Math.Round(dblCEB3Flux, 2)).ToString();

                        if (Program.Dr_lvw1["Duration_chemical_injectionCEB3_R"].ToString() != null) txtREMCEB3dur.Text = Program.Dr_lvw1["Duration_chemical_injectionCEB3_R"].ToString();


                        if (Program.Dr_lvw1["Frequency_CEB_3_R"].ToString() != null) txtREMCEB3Freq.Text = Program.Dr_lvw1["Frequency_CEB_3_R"].ToString();
                        string strCEB3Flux = txtREMCEB3Flux.Text;
                        string strCEB3Duration = txtREMCEB3dur.Text;

                        double dblCEB3Cycles = 1 / (Convert.ToDouble(txtREMCEB3Freq.Text));
                        txtREMCeb3Cycle.Text = (System.Math.Round(dblCEB3Cycles, 3)).ToString();
                        double dblCEB3Flow = (Convert.ToDouble(strCEB3Flux)) * (Convert.ToDouble(mem)) / 1000;
                        txtREMCeb3Flow.Text = (System.Math.Round(dblCEB3Flow, 2)).ToString();

                        // The CEB3 water follows the same cycles × flow × duration / 3600 rule as
                        // CEB1 and CEB2.
                        double dblCEB3Water = dblCEB3Cycles * dblCEB3Flow * (Convert.ToDouble(strCEB3Duration)) / 3600;
                        txtREMCEB3wtrreq.Text = (System.Math.Round(dblCEB3Water, 4)).ToString();

                        if (Program.Dr_lvw1["Duration_Back_Flush_R"].ToString() != null) txtREMWtrREQforCEB3durBF.Text = Program.Dr_lvw1["Duration_Back_Flush_R"].ToString();

                        if (Program.Dr_lvw1["Frequency_CEB_3_R"].ToString() != null) txtREMWtrREQforCEB3freqBF.Text = Program.Dr_lvw1["Frequency_CEB_3_R"].ToString();
                        double dblCEB3BFCycles = 1 / (Convert.ToDouble(txtREMWtrREQforCEB3freqBF.Text));
                        txtREMIWtrREQforCEB3CycleBF.Text = (System.Math.Round(dblCEB3BFCycles, 2)).ToString();

                        if (Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString() != null) txtREMWtrREQforCEB3FluxBF.Text = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string strCEB3BFFlux = txtREMWtrREQforCEB3FluxBF.Text;

                        double dblCEB3BFFlux = (Convert.ToDouble(strCEB3BFFlux));

                        txtREMWtrREQforCEB3FluxBF.Text = (System.Math.Round(dblCEB3BFFlux, 2)).ToString();

                        double dblCEB3BFFlow = (Convert.ToDouble(strCEB3BFFlux)) * (Convert.ToDouble(mem)) / 1000;
                        txtREMWtrREQforCEB3FlowBF.Text = (System.Math.Round(dblCEB3BFFlow, 2)).ToString();
                        // The CEB3 backflush uses the backflush duration read with the CEB1 backflush.
                        double dblCEB3BFWater = dblCEB3BFFlow * dblCEB3BFCycles * (Convert.ToDouble(strCEBBFDuration)) / 3600;

                        txtREMWtrREQforCEB3wtrreq.Text = (System.Math.Round(dblCEB3BFWater, 4)).ToString();
                        // The CEB3 total adds the backflush water to the chemical-step water,
                        // matching the other two stages.
                        double dblCEB3Total = dblCEB3BFWater + dblCEB3Water;
                        txtREMWtrREQforCEB3TOTwtrreq.Text = (System.Math.Round(dblCEB3Total, 4)).ToString();



                        // The per-module loss is the sum of the four unrounded volumes: the normal
                        // backflush water plus each of the three CEB totals.
                        TOTwaterReq_R = dblCEB3Total + dblCEB2Total + dblCEB1Total + dblBFWater;
                        txtREMwtrlossmod123.Text = (System.Math.Round(TOTwaterReq_R, 2)).ToString();
                        // The forward-flush duration shown is Duration_Forward_Flush_R, which the
                        // forward-flush waste below uses.
                        if (Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString() != null) txtREMDurationFFlush.Text = Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString();

                        // The forward-flush frequency box shows the backflush frequency. The flush
                        // count at the next step is also based on dblBFFreq.
                        if (Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString() != null) txtREMFreqFFlush.Text = Program.Dr_lvw1["Frequency_Back_Flush_R"].ToString();

                        string strBFFreq = dblBFFreq.ToString();
                        // Flushes per day are 1440 divided by the backflush frequency. For
                        // example, a frequency of 30 gives 48.
                        double dblNoOfFFlush = 1440 / (Convert.ToDouble(strBFFreq));
                        txtREMNoOfFFlush.Text = (System.Math.Round(dblNoOfFFlush, 2)).ToString();
                        txtmemarea.Text = memarea.ToString();
                        string strServiceFlux = Program.Dr_lvw1["Service_Membrane_Flux_R"].ToString();
                        string strFFDuration = Program.Dr_lvw1["Duration_Forward_Flush_R"].ToString();
                        string strBFMemFlux = Program.Dr_lvw1["BackFlush_Membrane_Flux_R"].ToString();
                        string strNetFlow = Program.Dr_lvw1["dblNet_Product_Flow"].ToString();
                        double dblNetFlow = System.Convert.ToDouble(strNetFlow);
                        double dblNetFlow1000 = dblNetFlow * 1000;
                        double dblServiceFlux = System.Convert.ToDouble(strServiceFlux);
                        // Each module's capacity is 0.9 × area × service flux. For example, 0.9 ×
                        // 50 × 60 = 2700.
                        double dblModuleCapacity = 0.9 * (memarea) * dblServiceFlux;
                        // The module count is the net flow × 1000 divided by the capacity. For
                        // example, a net flow of 10 gives 10000 / 2700 = 3.7037, which is shown as
                        // 4.
                        double FinalCalNOofModule_Cal = dblNetFlow1000 / dblModuleCapacity;
                        // A count of exactly 0 happens when the net flow is 0. It is replaced with
                        // 1 so that the later divisions by the module count stay finite.
                        if (FinalCalNOofModule_Cal == 0)
                        {
                            FinalCalNOofModule_Cal = 1;
                        }
                        // Later steps mostly use this unrounded count. Only dblShownModules, for the
                        // backflush pump flow, uses the count rounded for display.
                        FinalCalNOofModule_R = FinalCalNOofModule_Cal;
                        txtremnoofmodule.Text = (System.Math.Round(FinalCalNOofModule_R, 0)).ToString();
                        double dblShownModules = System.Convert.ToDouble(txtremnoofmodule.Text);
                        txtlossblackflush.Text = (System.Math.Round(TOTwaterReq_R, 2)).ToString();
                        // This reads the total back from the box, so dblShownLoss carries the
                        // two-decimal rounded value rather than TOTwaterReq_R.
                        double dblShownLoss = System.Convert.ToDouble(txtlossblackflush.Text);
                        // The loss for all modules multiplies the rounded per-module loss by the
                        // unrounded count. For example, 0.17 × 3.7037 gives 0.63.
                        double dblLossAllModules = dblShownLoss * FinalCalNOofModule_R;
                        txtRMwasteWatrfmprod.Text = (System.Math.Round(dblLossAllModules, 2)).ToString();


                        // The gross rate is the net flow plus the loss for all modules, without
                        // the × 1000 scaling used for the module count. For example, 10 + 0.63 =
                        // 10.63.
                        double GrossRate_Cal = dblNetFlow + dblLossAllModules;
                        GrossRate_R = GrossRate_Cal;
                        txtRMGRossFlow.Text = (System.Math.Round(GrossRate_R, 1)).ToString();
                        txtREMFFbyusingfeedpumpsFlow.Text = (System.Math.Round(GrossRate_R, 2)).ToString();
                        double dblFFDuration = System.Convert.ToDouble(strFFDuration);
                        // Forward-flush waste is duration × gross rate / 3600. It is then split
                        // across the unrounded module count to give the per-module figure.
                        double dblFFWaste = (dblFFDuration * GrossRate_R) / 3600;
                        txtREMFeedFlowwastduetoFF.Text = (System.Math.Round(dblFFWaste, 1)).ToString();
                        waterwatepermodule_R = dblFFWaste / FinalCalNOofModule_R;
                        txtREMFFWtrWastMod.Text = (System.Math.Round(waterwatepermodule_R, 3)).ToString();
                        // Actual flux reverses the capacity rule. It is the gross rate × 1000
                        // divided by the count × area, without the 0.9 factor.
                        double dblActualFlux = ((GrossRate_R * 1000) / (FinalCalNOofModule_R * memarea));
                        txtremactualmemflux.Text = (System.Math.Round(dblActualFlux, 2)).ToString();
                        txtRMnetperflowrate.Text = (System.Math.Round(dblNetFlow, 2)).ToString();
                        //recovery 
                        double recovery = (dblNetFlow / GrossRate_R) * 100;
                        txtRMrecovery.Text = (System.Math.Round(recovery, 0)).ToString();
                        //totno
                        txtremtrain.Text = "1";
                        double totno = FinalCalNOofModule_R * 1;
                        txtremtotalnomodule.Text = (System.Math.Round(totno, 2)).ToString();
                        txtRMWaterFF.Text = (System.Math.Round(waterwatepermodule_R, 2)).ToString();
                        // Total waste per module adds the forward-flush loss to the rounded
                        // backflush and CEB loss read back above.
                        double totalwater = (waterwatepermodule_R + dblShownLoss);
                        txtRemtotalwaste.Text = (System.Math.Round(totalwater, 2)).ToString();
                        // The total waste scales the per-module waste by the unrounded count, like
                        // the loss for all modules above.
                        double dblTotalWasteWater = totalwater * FinalCalNOofModule_R;
                        txtRMToWstWater.Text = (System.Math.Round(dblTotalWasteWater, 2)).ToString();
                        double dblBFMemFlux = System.Convert.ToDouble(strBFMemFlux);
                        // The backflush pump flow uses the rounded module count shown on screen.
                        // For example, 4 × 50 × 100 / 1000 = 20.
                        double dblBFPumpFlow = dblShownModules * memarea * dblBFMemFlux / 1000;
                        txtRMBPF.Text = (System.Math.Round(dblBFPumpFlow, 0)).ToString();
                        double dblCEB1MemFlux = System.Convert.ToDouble(CEB1Memflux_R);
                        // The CEB pump flow uses the unrounded count and the CEB1 flux stored
                        // earlier. For example, 3.7037 × 50 × 80 / 1000 = 14.81.
                        double dblCEBPumpFlow = FinalCalNOofModule_R * memarea * dblCEB1MemFlux / 1000;
                        txtRMCEBPF.Text = (System.Math.Round(dblCEBPumpFlow, 2)).ToString();
                    }
                }
            }
            finally
            {
                // This runs whether the loop finishes or throws, so the reader is released either
                // way. Program.Dr_lvw1 still refers to the disposed reader afterwards.
                if (Program.Dr_lvw1 != null) Program.Dr_lvw1.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer's component container when the form is disposed explicitly, then
        /// lets the base Form release its own resources.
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
