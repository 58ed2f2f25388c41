using System.Windows.Forms;
namespace ProHE
{
	public partial class frmQSEP_WaterlossCal_Metrics : Form
	{
		/// <summary>
		/// Builds the name and value lists for the per-cycle water-loss figures. User-entered
		/// fields come first, then the recommended ones, whose names end in _R. This overwrites
		/// m_strfldNms and m_strfldVals, so use the pair before calling getfield1, which replaces
		/// both.
		/// </summary>
		public void getfields()
		{
			// Column names are separated by commas and matched to values purely by position.
			// Adding, removing or reordering a name needs the same change in m_strfldVals at the
			// same position.
			m_strfldNms = "intProjectID,int_EquipId,BackFlushFlux,DURATION_BACKFLUSH,FREQUENCY_BACKFLUSH,CYCLES_BACKFLUSH_PER_HOUR,FLOW_BACKFLUSH,WATER_REQUIREMENT_BACKFLUSH,CEB1_Flux,DURATION_CEB1,FREQUENCY_CEB1,CYCLES_CEB1,FLOW_CEB1,WATER_REQUIREMENT_CEB1,DURATION_BACKFLUSH_CEB1,FREQUENCY_BACKFLUSH_CEB1,CYCLES_BACKFLUSH_CEB1,FLUX_BACKFLUSH_CEB1,FLOW_BACKFLUSH_CEB1,WATER_REQUIREMENT_BACKFLUSH_CEB1,TOT_WATER_REQUIREMENT_CEB1,CEB2_FLUX,DURATION_CEB2,FREQUENCY_CEB2,CYCLES_CEB2,FLOW_CEB2,WATER_REQUIREMENT_CEB2,DURATION_BACKFLUSH_CEB2,FREQUENCY_BACKFLUSH_CEB2,CYCLES_BACKFLUSH_CEB2,FLUX_BACKFLUSH_CEB2,FLOW_BACKFLUSH_CEB2,WATER_REQUIREMENT_BACKFLUSH_CEB2,TOT_WATER_REQUIREMENT_CEB2,CEB3_Flux,DURATION_CEB3,FREQUENCY_CEB3,CYCLES_CEB3,FLOW_CEB3,WATER_REQUIREMENT_CEB3,DURATION_BACKFLUSH_CEB3,FREQUENCY_BACKFLUSH_CEB3,CYCLES_BACKFLUSH_CEB3,FLUX_BACKFLUSH_CEB3,FLOW_BACKFLUSH_CEB3,WATER_REQUIREMENT_BACKFLUSH_CEB3,TOT_WATER_REQUIREMENT_CEB3,TOT_PERMEATELOSS_PER_MODULE,FEED_FLOW,DURATION_FORWARD_FLUSH,FREQUENCY_FORWARD_FLUSH,NO_FORWARDFLUSH,FEED_FLOW_WASTED_FORWARFLUSH,FORWARD_FLUSH_WATER_WASTED_PER_MODULE,BackFlushFlux_R,DURATION_BACKFLUSH_R,FREQUENCY_BACKFLUSH_R,CYCLES_BACKFLUSH_PER_HOUR_R,FLOW_BACKFLUSH_R,WATER_REQUIREMENT_BACKFLUSH_R,CEB1_Flux_R,DURATION_CEB1_R,FREQUENCY_CEB1_R,CYCLES_CEB1_R,FLOW_CEB1_R,WATER_REQUIREMENT_CEB1_R,DURATION_BACKFLUSH_CEB1_R,FREQUENCY_BACKFLUSH_CEB1_R,CYCLES_BACKFLUSH_CEB1_R,FLUX_BACKFLUSH_CEB1_R,FLOW_BACKFLUSH_CEB1_R,WATER_REQUIREMENT_BACKFLUSH_CEB1_R,TOT_WATER_REQUIREMENT_CEB1_R,CEB2_FLUX_R,DURATION_CEB2_R,FREQUENCY_CEB2_R,CYCLES_CEB2_R,FLOW_CEB2_R,WATER_REQUIREMENT_CEB2_R,DURATION_BACKFLUSH_CEB2_R,FREQUENCY_BACKFLUSH_CEB2_R,CYCLES_BACKFLUSH_CEB2_R,FLUX_BACKFLUSH_CEB2_R,FLOW_BACKFLUSH_CEB2_R,WATER_REQUIREMENT_BACKFLUSH_CEB2_R,TOT_WATER_REQUIREMENT_CEB2_R,CEB3_Flux_R,DURATION_CEB3_R,FREQUENCY_CEB3_R,CYCLES_CEB3_R,FLOW_CEB3_R,WATER_REQUIREMENT_CEB3_R,DURATION_BACKFLUSH_CEB3_R,FREQUENCY_BACKFLUSH_CEB3_R,CYCLES_BACKFLUSH_CEB3_R,FLUX_BACKFLUSH_CEB3_R,FLOW_BACKFLUSH_CEB3_R,WATER_REQUIREMENT_BACKFLUSH_CEB3_R,TOT_WATER_REQUIREMENT_CEB3_R,TOT_PERMEATELOSS_PER_MODULE_R,FEED_FLOW_R,DURATION_FORWARD_FLUSH_R,FREQUENCY_FORWARD_FLUSH_R,NO_FORWARDFLUSH_R,FEED_FLOW_WASTED_FORWARFLUSH_R,FORWARD_FLUSH_WATER_WASTED_PER_MODULE_R";
			// Values are separated by "`^" and follow the order of the names above, starting with
			// the project and equipment IDs from Program. An empty text box still yields an empty
			// entry between two separators, so later positions do not shift. A "`^" typed into any
			// box would split into an extra value.
			m_strfldVals = Program.p_intprojID + "`^" + Program.p_intCurrEquipID + "`^" + this.txtUIWTRLossNormalBFFlux.Text + "`^" + this.txtUIWTRLossNormalBFFluxDuration.Text + "`^" + this.txtUIWTRLossNormalBFFluxFreq.Text + "`^" + this.txtUIWTRLossNormalBFFluxCycles.Text + "`^" + this.txtUIWTRLossNormalBFFluxFlow.Text + "`^" + this.txtUIWTRLossNormalBFFluxwtrrequirement.Text + "`^" + this.txtCEB1flux.Text + "`^" + this.txtUIdurationCEB1.Text + "`^" + this.txtUIWTRLOSSMODElCEB1freq.Text + "`^" + this.txtUIwatermodulecycle.Text + "`^" + this.txtUIWtrLossmodCeb1flow.Text + "`^" + this.txtUIwaterlossmodtotalreqceb1.Text + "`^" + this.txtUIWtLossCEB1ReqDurationBF.Text + "`^" + this.txtUIWtLossCEB1ReqFrequencyBF.Text + "`^" + this.txtUIWtLossCEB1ReqCyclesBF.Text + "`^" + this.txtUIWtLossCEB1ReqFluxBF.Text + "`^" + this.txtUIWtLossCEB1ReqFlowBF.Text + "`^" + this.txtUIWtLossCEB1ReqBFReq.Text + "`^" + this.txtUIWtLossCEB1ReqToatalwtrreq.Text + "`^" + this.txtUIwaterlossCEB2Flux.Text + "`^" + this.txtUIwaterlossCEB2Duration.Text + "`^" + this.txtUIwaterlossCEB2Freq.Text + "`^" + this.txtUIwaterlossCEB2cycle.Text + "`^" + this.txtUIwaterlossCEB2Flow.Text + "`^" + this.txtUIwaterlossCEB2WtrReq.Text + "`^" + this.txtUIWRDurBF.Text + "`^" + this.txtUIWRFreqBF.Text + "`^" + this.txtUIWRCycleBF.Text + "`^" + this.txtUIWRFluxBF.Text + "`^" + this.txtUIWRWtrReqFluxBF.Text + "`^" + this.txtUIWRwtrReqforBF.Text + "`^" + this.txtUIWRTOTwtrforCEB2.Text + "`^" + this.txtUICEB3Flux.Text + "`^" + this.txtUICEB3dur.Text + "`^" + this.txtUICEB3Freq.Text + "`^" + this.txtUICeb3Cycle.Text + "`^" + this.txtUICeb3Flow.Text + "`^" + this.txtUICEB3wtrreq.Text + "`^" + this.txtUIWtrREQforCEB3durBF.Text + "`^" + this.txtUIWtrREQforCEB3freqBF.Text + "`^" + this.txtUIWtrREQforCEB3CycleBF.Text + "`^" + this.txtUIWtrREQforCEB3FluxBF.Text + "`^" + this.txtUIWtrREQforCEB3FlowBF.Text + "`^" + this.txtUIWtrREQforCEB3wtrreq.Text + "`^" + this.txtUIWtrREQforCEB3TOTwtrreq.Text + "`^" + this.txtuiwtrlossmod123.Text + "`^" + this.txtUIFFbyusingfeedpumpsFlow.Text + "`^" + this.txtUIDurationFFlush.Text + "`^" + this.txtUIFreqFFlush.Text + "`^" + this.txtUINoOfFFlush.Text + "`^" + this.txtUIFeedFlowwastduetoFF.Text + "`^" + this.txtUIFFWtrWastMod.Text + "`^" + this.txtREMWTRLossNormalBFFlux.Text + "`^" + this.txtREMWTRLossNormalBFFluxDuration.Text + "`^" + this.txtREMWTRLossNormalBFFluxFreq.Text + "`^" + this.txtREMWTRLossNormalBFFluxCycles.Text + "`^" + this.txtREMWTRLossNormalBFFluxFlow.Text + "`^" + this.txtREMWTRLossNormalBFFluxwtrrequirement.Text + "`^" + this.txtremCEB1flux.Text + "`^" + this.txtREMdurationCEB1.Text + "`^" + this.txtREMWTRLOSSMODElCEB1freq.Text + "`^" + this.txtREMwatermodulecycle.Text + "`^" + this.txtREMWtrLossmodCeb1flow.Text + "`^" + this.txtREMwaterlossmodtotalreqceb1.Text + "`^" + this.txtREMWtLossCEB1ReqDurationBF.Text + "`^" + this.txtREMWtLossCEB1ReqFrequencyBF.Text + "`^" + this.txtREMWtLossCEB1ReqCyclesBF.Text + "`^" + this.txtREMWtLossCEB1ReqFluxBF.Text + "`^" + this.txtREMWtLossCEB1ReqFlowBF.Text + "`^" + this.txtREMWtLossCEB1ReqBFReq.Text + "`^" + this.txtREMWtLossCEB1ReqToatalwtrreq.Text + "`^" + this.txtREMwaterlossCEB2Flux.Text + "`^" + this.txtREMwaterlossCEB2Duration.Text + "`^" + this.txtREMwaterlossCEB2Freq.Text + "`^" + this.txtREMwaterlossCEB2cycle.Text + "`^" + this.txtREMwaterlossCEB2Flow.Text + "`^" + this.txtREMwaterlossCEB2WtrReq.Text + "`^" + this.txtREMWRDurBF.Text + "`^" + this.txtREMWRFreqBF.Text + "`^" + this.txtREMWRCycleBF.Text + "`^" + this.txtREMWRFluxBF.Text + "`^" + this.txtREMWRWtrReqBF.Text + "`^" + this.txtREMWRTotalwtrforBF.Text + "`^" + this.txtREMWRTOTwtrforCEB2.Text + "`^" + this.txtREMCEB3Flux.Text + "`^" + this.txtREMCEB3dur.Text + "`^" + this.txtREMCEB3Freq.Text + "`^" + this.txtREMCeb3Cycle.Text + "`^" + this.txtREMCeb3Flow.Text + "`^" + this.txtREMCEB3wtrreq.Text + "`^" + this.txtREMWtrREQforCEB3durBF.Text + "`^" + this.txtREMWtrREQforCEB3freqBF.Text + "`^" + this.txtREMIWtrREQforCEB3CycleBF.Text + "`^" + this.txtREMWtrREQforCEB3FluxBF.Text + "`^" + this.txtREMWtrREQforCEB3FlowBF.Text + "`^" + this.txtREMWtrREQforCEB3wtrreq.Text + "`^" + this.txtREMWtrREQforCEB3TOTwtrreq.Text + "`^" + this.txtREMwtrlossmod123.Text + "`^" + this.txtREMFFbyusingfeedpumpsFlow.Text + "`^" + this.txtREMDurationFFlush.Text + "`^" + this.txtREMFreqFFlush.Text + "`^" + this.txtREMNoOfFFlush.Text + "`^" + this.txtREMFeedFlowwastduetoFF.Text + "`^" + this.txtREMFFWtrWastMod.Text;
		}

		/// <summary>
		/// Builds the name and value lists for the summary figures: flows, module counts, waste,
		/// recovery and pump flows. It writes the same two fields as getfields, replacing whatever
		/// that call left there.
		/// </summary>
		public void getfield1()
		{
			// Seventeen user-side names (IDs plus _UI fields) are followed by fifteen _R names.
			// The two net permeate flow names come last rather than with their groups, so their
			// values must also stay at the end.
			m_strfldNms = "intProjectID,int_EquipId,Gross_Flow_UI,Membrane_area_UI,Number_of_Module_UI,Actual_membrane_flux_UI,No_OF_train_UI,Total_No_Of_Module_UI,WaterlossBackflush_CEB_1_2_3UI,Waterlossforward_flush_UI,Totalwaste_UI,Totalwaste_water_UI,Totalwastewaterlost_production_UI,Lossproduction_timeloss_UI,Recovery_UI,BackflushPumpFlow_UI,CEBPumpFlow_UI,Gross_Flow_R,Membrane_area_R,Number_of_Module_R,Actual_membrane_flux_R,No_OF_train_R,Total_No_Of_Module_R,WaterlossBackflush_CEB_1_2_3_R,Waterlossforward_flush_R,Totalwaste_R,Totalwaste_water_R,Totalwastewaterlost_production_R,Lossproduction_timeloss_R,Recovery_R,BackflushPumpFlow_R,CEBPumpFlow_R,dblNet_PermateFlowRate_UI,dblNet_PermateFlowRate_R";
			// The array length counts values and separators together. 34 values with 33 "`^"
			// between them gives 67, so each added field raises the size by 2. A wrong size will
			// not compile with this initializer.
			m_strfldVals = string.Concat(new string[67]
			{
				Program.p_intprojID.ToString(),
				"`^",
				Program.p_intCurrEquipID.ToString(),
				"`^",
				this.txtUiGrossFlow.Text,
				"`^",
				this.txtmemuserdefinedarea.Text,
				"`^",
				this.txtusernomodule.Text,
				"`^",
				this.txtUIactualmemflux.Text,
				"`^",
				this.txtUItrain.Text,
				"`^",
				this.txtUItotalnomodl.Text,
				"`^",
				this.txtUILossBFCEB123.Text,
				"`^",
				this.txtWaterFF.Text,
				"`^",
				this.txtUItotalwaste.Text,
				"`^",
				this.txtUITolwastewater.Text,
				"`^",
				this.txtUIwasteWatrfmprod.Text,
				"`^",
				this.txtUIlossprdoftimeloss.Text,
				"`^",
				this.txtUIrec.Text,
				"`^",
				this.txtUIBPF.Text,
				"`^",
				this.txtUICEBPF.Text,
				"`^",
				this.txtRMGRossFlow.Text,
				"`^",
				this.txtmemarea.Text,
				"`^",
				this.txtremnoofmodule.Text,
				"`^",
				this.txtremactualmemflux.Text,
				"`^",
				this.txtremtrain.Text,
				"`^",
				this.txtremtotalnomodule.Text,
				"`^",
				this.txtlossblackflush.Text,
				"`^",
				this.txtRMWaterFF.Text,
				"`^",
				this.txtRemtotalwaste.Text,
				"`^",
				this.txtRMToWstWater.Text,
				"`^",
				this.txtRMwasteWatrfmprod.Text,
				"`^",
				this.txtRMlossprdoftimeloss.Text,
				"`^",
				this.txtRMrecovery.Text,
				"`^",
				this.txtRMBPF.Text,
				"`^",
				this.txtRMCEBPF.Text,
				"`^",
				this.txtUInetperflowrate.Text,
				"`^",
				this.txtRMnetperflowrate.Text
			});
		}
	}
}
