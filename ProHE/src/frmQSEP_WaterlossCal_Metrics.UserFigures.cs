/*
 * Loads the stored membrane design row for the current project and equipment, shows its flux,
 * duration and frequency inputs on the form, and derives the per-module water used by normal
 * backflush and by three CEB steps, each with its own companion backflush. These per-module
 * figures are summed. The sum is then scaled by a module count worked out from net product flow,
 * service flux and membrane area, with the modules split into trains of at most 120. From that
 * count it derives gross feed flow, forward flush waste, actual flux, recovery and pump flows.
 * Results go to text boxes and to the form fields mem, memarea, TOTwaterReq, FinalCalNOofModule,
 * GrossRate, waterwatepermodule and cebpf1, which the rest of the partial class can read.
 */
namespace ProHE
{
	using System;
	using System.Windows.Forms;
	
	public partial class frmQSEP_WaterlossCal_Metrics : System.Windows.Forms.Form
	{
		public void GiveVal()
		{
			string strQry = "SELECT * FROM tblProject_UF_MainDetails WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
			// The reader is held in both Dr and the shared Program.Dr_lvw; the using block
			// disposes it on exit, and the loop reads through Program.Dr_lvw.
			using (System.Data.Common.DbDataReader Dr = Program.Dr_lvw = PROPIPE_STDLINKCODE.MyTest.GetDataReader_old(Program.p_objCon_Project, strQry))
			{
				while(Program.Dr_lvw.Read())
				{
					if(Program.Dr_lvw != null)
					{
						// The flux is shown rounded to 2 decimals, but dblUIWTRLossNormalBFFlux
						// keeps the unrounded value for the backflush flow below.
						if((Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString()) != null)
							txtUIWTRLossNormalBFFlux.Text = (Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString());
						string strUIWTRLossNormalBFFlux = txtUIWTRLossNormalBFFlux.Text;
						double dblUIWTRLossNormalBFFlux = System.Convert.ToDouble(strUIWTRLossNormalBFFlux);
						txtUIWTRLossNormalBFFlux.Text = System.Math.Round(dblUIWTRLossNormalBFFlux, 2).ToString();
						
						if((Program.Dr_lvw["Duration_Back_Flush"].ToString()) != null)
							txtUIWTRLossNormalBFFluxDuration.Text = (Program.Dr_lvw["Duration_Back_Flush"].ToString());
						string strUIWTRLossNormalBFFluxDuration = txtUIWTRLossNormalBFFluxDuration.Text;
							
						if((Program.Dr_lvw["Frequency_Back_Flush"].ToString()) != null)
							txtUIWTRLossNormalBFFluxFreq.Text = (Program.Dr_lvw["Frequency_Back_Flush"].ToString());
						string strUIWTRLossNormalBFFluxFreq = txtUIWTRLossNormalBFFluxFreq.Text;

						// Cycles come from the Frequency_Back_Flush column: cycles = 60 /
						// frequency, so frequency 30 gives 2. A zero frequency gives infinity
						// rather than an exception, as this is double division.
						if((Program.Dr_lvw["Frequency_Back_Flush"].ToString()) != null)
							txtUIWTRLossNormalBFFluxCycles.Text = (Program.Dr_lvw["Frequency_Back_Flush"].ToString());
						string strUIWTRLossNormalBFFluxCycles = txtUIWTRLossNormalBFFluxCycles.Text;
						double dblBFFreq = System.Convert.ToDouble(strUIWTRLossNormalBFFluxCycles);
						double dblBFCycles = 60 / dblBFFreq;
						txtUIWTRLossNormalBFFluxCycles.Text = System.Math.Round(dblBFCycles, 2).ToString();
						
						string strUIWTRLossNormalBFFluxCyclesfinal = txtUIWTRLossNormalBFFluxCycles.Text;
						// mem is read once per row into the form field and reused as the area
						// multiplier for every flow below.
						mem = (Program.Dr_lvw["mem"].ToString());
						double dblBFFlow = dblUIWTRLossNormalBFFlux * System.Convert.ToDouble(mem) / 1000;
						txtUIWTRLossNormalBFFluxFlow.Text = System.Math.Round(dblBFFlow, 2).ToString();
						string strUIWTRLossNormalBFFluxFlowfinal = txtUIWTRLossNormalBFFluxFlow.Text;
						// Uses the rounded texts of flow and cycles with the unrounded duration
						// text: flux 100 and mem 50 give flow 5, and with 2 cycles and duration 60
						// this is 5 * 2 * 60 / 3600 = 0.167.
						double dblBFWater = System.Convert.ToDouble(strUIWTRLossNormalBFFluxFlowfinal) * System.Convert.ToDouble(strUIWTRLossNormalBFFluxCyclesfinal) * System.Convert.ToDouble(strUIWTRLossNormalBFFluxDuration) / 3600;
						txtUIWTRLossNormalBFFluxwtrrequirement.Text = System.Math.Round(dblBFWater, 3).ToString();
						
						if((Program.Dr_lvw["CEB_1_Hypo_Caustic_Membrane_Flux"].ToString()) != null)
							txtCEB1flux.Text = (Program.Dr_lvw["CEB_1_Hypo_Caustic_Membrane_Flux"].ToString());
						string strCEB1flux = txtCEB1flux.Text;
						double dblCEB1flux = System.Convert.ToDouble(strCEB1flux);
						txtCEB1flux.Text = System.Math.Round(dblCEB1flux, 2).ToString();
					   
						if((Program.Dr_lvw["Duration_chemical_injectionCEB1"].ToString()) != null)
							txtUIdurationCEB1.Text = (Program.Dr_lvw["Duration_chemical_injectionCEB1"].ToString());

						if((Program.Dr_lvw["Frequency_CEB_1"].ToString()) != null)
							txtUIWTRLOSSMODElCEB1freq.Text = (Program.Dr_lvw["Frequency_CEB_1"].ToString());
						string strUIWTRLOSSMODElCEB1freq = txtUIWTRLOSSMODElCEB1freq.Text;
						// CEB cycles are the reciprocal of the frequency, so frequency 4 gives
						// 0.25, shown to 3 decimals.
						double dblCEB1Cycles = 1 / (System.Convert.ToDouble(strUIWTRLOSSMODElCEB1freq));
						txtUIwatermodulecycle.Text = System.Math.Round(dblCEB1Cycles, 3).ToString();
						
						double dblCEB1Flow = (System.Convert.ToDouble(strCEB1flux)) * (System.Convert.ToDouble(mem)) / 1000;
						txtUIWtrLossmodCeb1flow.Text = System.Math.Round(dblCEB1Flow, 3).ToString();
						
						string strUIdurationCEB1 = txtUIdurationCEB1.Text;
						// The CEB1 chemical injection water uses the unrounded flow and cycle
						// values. The companion backflush for CEB1 is added below to give the CEB1
						// total.
						double dblCEB1Water = dblCEB1Cycles * dblCEB1Flow * (System.Convert.ToDouble(strUIdurationCEB1)) / 3600;
						txtUIwaterlossmodtotalreqceb1.Text = System.Math.Round(dblCEB1Water, 4).ToString();
						
						// The CEB1 backflush reuses the normal backflush duration and flux but the
						// CEB1 frequency, so its cycles equal the CEB1 cycles.
						if((Program.Dr_lvw["Duration_Back_Flush"].ToString()) != null)
							txtUIWtLossCEB1ReqDurationBF.Text = (Program.Dr_lvw["Duration_Back_Flush"].ToString());
						string strUIWtLossCEB1ReqDurationBF = txtUIWtLossCEB1ReqDurationBF.Text;

						if((Program.Dr_lvw["Frequency_CEB_1"].ToString()) != null)
							txtUIWtLossCEB1ReqFrequencyBF.Text = (Program.Dr_lvw["Frequency_CEB_1"].ToString());
						string strUIWtLossCEB1ReqFrequencyBF = txtUIWtLossCEB1ReqFrequencyBF.Text;
						double dblCEB1BFCycles = 1 / (System.Convert.ToDouble(strUIWtLossCEB1ReqFrequencyBF));
						txtUIWtLossCEB1ReqCyclesBF.Text = System.Math.Round(dblCEB1BFCycles, 2).ToString();

						if((Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString()) != null)
							txtUIWtLossCEB1ReqFluxBF.Text = (Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString());
						string strUIWtLossCEB1ReqFluxBF = txtUIWtLossCEB1ReqFluxBF.Text;
						double dblCEB1BFFlow = (System.Convert.ToDouble(strUIWtLossCEB1ReqFluxBF))*(System.Convert.ToDouble(mem)) / 1000;
						txtUIWtLossCEB1ReqFlowBF.Text = System.Math.Round(dblCEB1BFFlow, 2).ToString();
						
						double dblCEB1BFWater = dblCEB1BFFlow * dblCEB1BFCycles * (System.Convert.ToDouble(strUIWtLossCEB1ReqDurationBF)) / 3600;
						txtUIWtLossCEB1ReqBFReq.Text = System.Math.Round(dblCEB1BFWater, 4).ToString();
						
						// The total sums the unrounded backflush and injection water, so it can
						// differ in the fourth decimal from adding the two shown values.
						double dblCEB1Total = dblCEB1BFWater + dblCEB1Water;
						txtUIWtLossCEB1ReqToatalwtrreq.Text = System.Math.Round(dblCEB1Total, 4).ToString();
						
						if((Program.Dr_lvw["CEB_2_NaOH_Membrane_Flux"].ToString()) != null)
							txtUIwaterlossCEB2Flux.Text = (Program.Dr_lvw["CEB_2_NaOH_Membrane_Flux"].ToString());
						string strUIwaterlossCEB2Flux = txtUIwaterlossCEB2Flux.Text;
						double dblUIwaterlossCEB2Flux = System.Convert.ToDouble(strUIwaterlossCEB2Flux);
						txtUIwaterlossCEB2Flux.Text = System.Math.Round(dblUIwaterlossCEB2Flux, 2).ToString();
						
						if((Program.Dr_lvw["Duration_chemical_injectionCEB2"].ToString()) != null)
							txtUIwaterlossCEB2Duration.Text = (Program.Dr_lvw["Duration_chemical_injectionCEB2"].ToString());
						string strUIwaterlossCEB2Duration = txtUIwaterlossCEB2Duration.Text;
						
						if((Program.Dr_lvw["Frequency_CEB_2"].ToString()) != null)
							txtUIwaterlossCEB2Freq.Text = (Program.Dr_lvw["Frequency_CEB_2"].ToString());
						string strUIwaterlossCEB2Freq = txtUIwaterlossCEB2Freq.Text;
						double dblCEB2Cycles = 1 / (System.Convert.ToDouble(strUIwaterlossCEB2Freq));
						txtUIwaterlossCEB2cycle.Text = System.Math.Round(dblCEB2Cycles, 3).ToString();
						
						double dblCEB2Flow = System.Convert.ToDouble(strUIwaterlossCEB2Flux) * (System.Convert.ToDouble(mem)) / 1000;
						txtUIwaterlossCEB2Flow.Text = System.Math.Round(dblCEB2Flow, 2).ToString();
						
						// Unlike CEB1 and CEB3, CEB2 injection water is computed from the flow and
						// cycles parsed back from their text boxes, so it uses values already
						// rounded to 2 and 3 decimals.
						double dblCEB2ShownFlow = System.Convert.ToDouble(txtUIwaterlossCEB2Flow.Text);
						double dblCEB2ShownCycles = System.Convert.ToDouble(txtUIwaterlossCEB2cycle.Text);
						double dblCEB2Water = dblCEB2ShownCycles * dblCEB2ShownFlow * (System.Convert.ToDouble(txtUIwaterlossCEB2Duration.Text)) / 3600;
						txtUIwaterlossCEB2WtrReq.Text = System.Math.Round(dblCEB2Water, 4).ToString();
						
						if((Program.Dr_lvw["Duration_Back_Flush"].ToString()) != null)
							txtUIWRDurBF.Text = (Program.Dr_lvw["Duration_Back_Flush"].ToString());
						
						if((Program.Dr_lvw["Frequency_CEB_2"].ToString()) != null)
							txtUIWRFreqBF.Text = (Program.Dr_lvw["Frequency_CEB_2"].ToString());
						string strUIWRFreqBF = txtUIWRFreqBF.Text;
						double dblCEB2BFCycles = 1 / (System.Convert.ToDouble(strUIWRFreqBF));
						txtUIWRCycleBF.Text = System.Math.Round(dblCEB2BFCycles, 3).ToString();
						
						if((Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString()) != null)
							txtUIWRFluxBF.Text = (Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString());
						string strUIWRFluxBF = txtUIWRFluxBF.Text;
						double dblCEB2BFFlow = (System.Convert.ToDouble(strUIWRFluxBF))*(System.Convert.ToDouble(mem)) / 1000;
						txtUIWRWtrReqFluxBF.Text = System.Math.Round(dblCEB2BFFlow, 2).ToString();
						
						// The duration here is the backflush duration shown in txtUIWRDurBF, as for
						// the CEB1 and CEB3 backflushes.
						double dblCEB2BFWater = dblCEB2BFFlow * dblCEB2BFCycles * (System.Convert.ToDouble(txtUIWRDurBF.Text)) / 3600;
						txtUIWRwtrReqforBF.Text = System.Math.Round(dblCEB2BFWater, 4).ToString();
						
						double dblCEB2Total = dblCEB2BFWater + dblCEB2Water;
						txtUIWRTOTwtrforCEB2.Text = System.Math.Round(dblCEB2Total, 4).ToString();
						
						if((Program.Dr_lvw["CEB_3_Acid_Membrane_Flux"].ToString()) != null)
							txtUICEB3Flux.Text = (Program.Dr_lvw["CEB_3_Acid_Membrane_Flux"].ToString());
						string strUICEB3Flux = txtUICEB3Flux.Text;
						double dblUICEB3Flux = System.Convert.ToDouble(strUICEB3Flux);
						txtUICEB3Flux.Text = System.Math.Round(dblUICEB3Flux, 2).ToString();
						
						if((Program.Dr_lvw["Duration_chemical_injectionCEB3"].ToString()) != null)
							txtUICEB3dur.Text = (Program.Dr_lvw["Duration_chemical_injectionCEB3"].ToString());
						
						if((Program.Dr_lvw["Frequency_CEB_3"].ToString()) != null)
							txtUICEB3Freq.Text = (Program.Dr_lvw["Frequency_CEB_3"].ToString());
						string strUICEB3Freq = txtUICEB3Freq.Text;
						double dblCEB3Cycles = 1 / (System.Convert.ToDouble(strUICEB3Freq));
						txtUICeb3Cycle.Text = System.Math.Round(dblCEB3Cycles, 3).ToString();
						
						double dblCEB3Flow = System.Convert.ToDouble(strUICEB3Flux) * (System.Convert.ToDouble(mem)) / 1000;
						txtUICeb3Flow.Text = System.Math.Round(dblCEB3Flow, 2).ToString();
						
						string strUICEB3dur = txtUICEB3dur.Text;
						// CEB3 injection water uses the unrounded cycles and flow, as CEB1 does.
						double dblCEB3Water = dblCEB3Cycles * dblCEB3Flow * (System.Convert.ToDouble(strUICEB3dur)) / 3600;
						txtUICEB3wtrreq.Text = System.Math.Round(dblCEB3Water, 4).ToString();
						
						if((Program.Dr_lvw["Duration_Back_Flush"].ToString()) != null)
							txtUIWtrREQforCEB3durBF.Text = (Program.Dr_lvw["Duration_Back_Flush"].ToString());
						
						if((Program.Dr_lvw["Frequency_CEB_3"].ToString()) != null)
							txtUIWtrREQforCEB3freqBF.Text = (Program.Dr_lvw["Frequency_CEB_3"].ToString());
						string strUIWtrREQforCEB3freqBF = txtUIWtrREQforCEB3freqBF.Text;
						double dblCEB3BFCycles = 1 / (System.Convert.ToDouble(strUIWtrREQforCEB3freqBF));
						txtUIWtrREQforCEB3CycleBF.Text = System.Math.Round(dblCEB3BFCycles, 3).ToString();
						
						if((Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString()) != null)
							txtUIWtrREQforCEB3FluxBF.Text = (Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString());
						string strUIWtrREQforCEB3FluxBF = txtUIWtrREQforCEB3FluxBF.Text;
						double dblCEB3BFFlow = (System.Convert.ToDouble(strUIWtrREQforCEB3FluxBF)) * (System.Convert.ToDouble(mem)) / 1000;
						txtUIWtrREQforCEB3FlowBF.Text = System.Math.Round(dblCEB3BFFlow, 2).ToString();
						// The duration is strUIWTRLossNormalBFFluxDuration, the
						// Duration_Back_Flush text captured for the normal backflush, which is the
						// same column shown in txtUIWtrREQforCEB3durBF.
						double dblCEB3BFWater = dblCEB3BFFlow * dblCEB3BFCycles * (System.Convert.ToDouble(strUIWTRLossNormalBFFluxDuration)) / 3600;
						txtUIWtrREQforCEB3wtrreq.Text = System.Math.Round(dblCEB3BFWater, 4).ToString();
						
						double dblCEB3Total = dblCEB3BFWater + dblCEB3Water;
						txtUIWtrREQforCEB3TOTwtrreq.Text = System.Math.Round(dblCEB3Total, 4).ToString();
						
						// TOTwaterReq sums the unrounded CEB totals and the normal backflush
						// water; it is a per-module figure that is multiplied by the module count
						// further down.
						TOTwaterReq = dblCEB3Total + dblCEB2Total + dblCEB1Total + dblBFWater;
						txtuiwtrlossmod123.Text = System.Math.Round(TOTwaterReq, 4).ToString();
						
						// 1440 is divided by the backflush frequency text, so frequency 30 gives
						// 48; the result is shown unrounded.
						double dblUINoOfFFlush = 1440 / (System.Convert.ToDouble(strUIWTRLossNormalBFFluxFreq));
						txtUINoOfFFlush.Text = (dblUINoOfFFlush).ToString();
						
						if((Program.Dr_lvw["Frequency_Forward_Flush"].ToString()) != null)
							txtUIFreqFFlush.Text = (Program.Dr_lvw["Frequency_Forward_Flush"].ToString());
						
						// The forward flush duration shown is the stored one that the forward flush
						// calculation below uses.
						if((Program.Dr_lvw["Duration_Forward_Flush"].ToString()) != null)
							txtUIDurationFFlush.Text = (Program.Dr_lvw["Duration_Forward_Flush"].ToString());
						
						// memarea is the same mem value as a double, stored on the form for the
						// area terms below.
						memarea = System.Convert.ToDouble(mem);
						txtmemuserdefinedarea.Text = (memarea).ToString();
						
						string strUIUserNetFlowrate = (Program.Dr_lvw["dblNet_Product_Flow"].ToString());
						double dblUIUserNetFlowrate = System.Convert.ToDouble(strUIUserNetFlowrate);
						double dblUIUserNetFlowrate1 = dblUIUserNetFlowrate * 1000;
						string strMemFlux = (Program.Dr_lvw["Service_Membrane_Flux"].ToString());
						double dblMemFlux = System.Convert.ToDouble(strMemFlux);
						// Module capacity takes 90% of area times service flux. Example: net flow
						// 100 (100000 after the ×1000 scaling), area 50 and flux 60 give capacity
						// 2700, and 100000 / 2700 = 37.04 rounds to 37. Math.Round rounds
						// midpoints to even.
						double dblModuleCapacity = 0.9 * memarea * dblMemFlux;
						FinalCalNOofModule = System.Math.Round(dblUIUserNetFlowrate1 / dblModuleCapacity);

						// At least one module is kept so the divisions by the module count below
						// stay finite. A zero capacity makes the quotient infinite or NaN, and
						// Convert.ToInt32 then throws OverflowException.
						if(FinalCalNOofModule == 0)
							FinalCalNOofModule = 1;
							
						int trainno = 1;

						int FinalCalNOofModule1 = System.Convert.ToInt32(FinalCalNOofModule);
						// Adds trains until each holds at most 120 modules, recomputing the
						// per-train count from the first total each time. Example: 250 gives 125
						// at 2 trains, then 83 at 3 trains, so the loop stops with 3 trains.
						while (FinalCalNOofModule1 > 120)
						{
							trainno++;
							FinalCalNOofModule1 = System.Convert.ToInt32(System.Math.Round(FinalCalNOofModule / trainno));
						}

						// The total is rebuilt as per-train count × trains, so rounding can change
						// it: 250 becomes 83 × 3 = 249.
						FinalCalNOofModule = FinalCalNOofModule1 * trainno;

						txtusernomodule.Text = System.Math.Round(FinalCalNOofModule, 2).ToString();
						
						// The total is rounded to 4 decimals and parsed back, so the waste figures
						// below use the shown value rather than the raw sum.
						txtUILossBFCEB123.Text = (System.Math.Round(TOTwaterReq, 4)).ToString();
						string strUILossBFCEB123 = txtUILossBFCEB123.Text;

						double dblUILossBFCEB123 = System.Convert.ToDouble(strUILossBFCEB123) * FinalCalNOofModule;
						txtUIwasteWatrfmprod.Text = System.Math.Round(dblUILossBFCEB123, 2).ToString();
						// Gross flow is the unscaled net flow plus the per-module backflush and
						// CEB water times the module count.
						GrossRate = dblUIUserNetFlowrate + dblUILossBFCEB123;
						
						txtUiGrossFlow.Text = System.Math.Round(GrossRate, 2).ToString();
						
						txtUIFFbyusingfeedpumpsFlow.Text = System.Math.Round(GrossRate, 2).ToString();
						
						
						double dblFFDuration = System.Convert.ToDouble(Program.Dr_lvw["Duration_Forward_Flush"].ToString());
						// Forward flush waste is the stored forward flush duration times gross
						// flow over 3600, then split evenly across the modules.
						double dblFFWaste = dblFFDuration * GrossRate/3600;
						txtUIFeedFlowwastduetoFF.Text = System.Math.Round(dblFFWaste, 2).ToString();
						
						waterwatepermodule = dblFFWaste / FinalCalNOofModule;
						txtUIFFWtrWastMod.Text = System.Math.Round(waterwatepermodule, 3).ToString();
						
						// Actual flux reverses the module sizing: gross flow ×1000 over the total
						// area, modules × memarea.
						double dblCalMemflux = ((GrossRate*1000) / ((FinalCalNOofModule) * memarea));
						txtUIactualmemflux.Text = System.Math.Round(dblCalMemflux, 2).ToString();
						
						txtUInetperflowrate.Text = (dblUIUserNetFlowrate).ToString();
						
						// Recovery is net over gross as a percentage, rounded to a whole number;
						// net 100 and gross 105 give 95.
						double dblRecovery = (dblUIUserNetFlowrate / GrossRate) * 100;
						txtUIrec.Text = System.Math.Round(dblRecovery, 0).ToString();
						
						// The train field shows the trains the loop above split the modules into.
						// The total module count uses a factor of 1, as FinalCalNOofModule already
						// counts the modules of every train.
						txtUItrain.Text = trainno.ToString();
						
						double dblTotalmodule = ((FinalCalNOofModule) * 1);
						txtUItotalnomodl.Text = System.Math.Round(dblTotalmodule , 2).ToString();
						
						txtWaterFF.Text = System.Math.Round(waterwatepermodule, 2).ToString();
						// Per-module waste adds the unrounded forward flush share to the 4-decimal
						// backflush and CEB total; the next step scales it to all modules.
						double dblCalTotalwat = (waterwatepermodule + System.Convert.ToDouble(strUILossBFCEB123));
						txtUItotalwaste.Text = System.Math.Round(dblCalTotalwat, 2).ToString();
						
						double dblTotalwat = (dblCalTotalwat * FinalCalNOofModule);
						txtUITolwastewater.Text = System.Math.Round(dblTotalwat, 2).ToString();
						
						string strBPF = Program.Dr_lvw["BackFlush_Membrane_Flux"].ToString();
						double dblBPF = System.Convert.ToDouble(strBPF);
						// Backflush pump flow is total area (modules × memarea) times the
						// backflush flux over 1000; the CEB pump flow below uses the CEB1 flux the
						// same way.
						double dblBPF1 = (((FinalCalNOofModule) * memarea) * dblBPF / (1000));
						txtUIBPF.Text = System.Math.Round(dblBPF1, 2).ToString();
						
						double dblCEBPF = System.Convert.ToDouble(strCEB1flux);
						double dblCEBPF1 = ( ((FinalCalNOofModule) * memarea) * dblCEBPF / (1000));
						txtUICEBPF.Text = System.Math.Round(dblCEBPF1, 2).ToString();
						
						// cebpf1 keeps the value parsed from the 2-decimal text, so other code
						// reads the rounded figure.
						cebpf1 = System.Convert.ToDouble(txtUICEBPF.Text);
					}
				}
			}
		}
	}
}
