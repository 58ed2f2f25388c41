/*
 * Reads a project's ultrafiltration design inputs and chemical dosing inputs from two database
 * tables, derives per-module and per-stream cleaning water losses, time losses, module count,
 * wastes, recovery and dosing volumes, and returns them as a one-row DataTable. Both calculation
 * methods filter by the current project and equipment IDs held on Program and load rows through
 * the database overload of SelectDtQry. They then compute in a fixed sequence where each stage
 * feeds the next, and pass the resulting flows to saveRecords before filling the table built by
 * CreateOutputTable. OutsideInCalculationFeed rounds mostly at the end and can re-derive the feed
 * flow once, while OutsideInCalculationFeed_O rounds most intermediate values as it goes. The
 * in-memory SelectDtQry overload filters an already loaded table instead of the database.
 */
using System;
using System.Data;
using PROPIPE_STDLINKCODE;
using System.Data.Common;

namespace ProHE.BAL
{
    /// <summary>
    /// Static holder of the calculations, with no instance state, so every calculation call reads
    /// its inputs fresh from the project connection and returns a new table.
    /// </summary>
    public static class clsWaterLossCal
    {
        #region "Local Variables "
        public static String g_BackFlush_Membrane_Flux_U;
        public static String g_BackFlush_Membrane_Flux_R;
        public static double CycleOfBackWashFlush_R;

        #endregion

        #region "Select Data Table"

        /// <summary>
        /// To Get the Value in Data Table using List from DB
        /// </summary>
        public static DataTable SelectDtQry(string tblName, string strWhr, DbConnection objConn)
        {
            // A new table is returned on every call, so the caller owns it; when the query matches
            // nothing the table still comes back with the result columns and zero rows.
            DataTable Dt = new DataTable();
            IDataReader dr = null;
            try
            {
                DbCommand objCom = null;
                // The connection is opened only when it is closed or broken.
                if (objConn.State == ConnectionState.Closed || objConn.State == ConnectionState.Broken)
                    objConn.Open();

                // Table name and filter are joined into the SQL text as given, so strWhr must be a
                // complete condition in the provider's SQL syntax, for example "intProjectID = 5
                // And int_EquipId = 2".
                String strQry = "SELECT * FROM " + tblName + " where " + strWhr;
                // A blank or whitespace-only filter drops the WHERE clause and returns every row;
                // a null filter throws here because Trim is called on it.
                if (strWhr.Trim().Length < 1)
                {
                    strQry = "SELECT * FROM " + tblName;
                }

                objCom = objConn.CreateCommand();
                objCom.CommandText = strQry;
                // CloseConnection makes closing the reader close objConn too, so the connection is
                // left closed after each successful call and the state check above reopens it on
                // the next one.
                dr = objCom.ExecuteReader(CommandBehavior.CloseConnection);
                // Load reads all rows and builds the columns from the reader's schema, so column
                // names match the database table and the calculation methods can index rows by
                // those names.
                Dt.Load(dr);
                dr.Close();
                objCom.Dispose();

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller; nothing is logged or
                // swallowed here.
                throw;
            }
            finally
            {
                // Runs on success and failure alike; on success the reader was already closed
                // above, and on a failure after ExecuteReader this still closes it and, through
                // CloseConnection, the connection.
                if (dr != null) dr.Close();
            }
            return Dt;
        }
        #endregion

        /// <summary>
        /// To Get the Value in Data Table using List from Data Table
        /// </summary>
        public static DataTable SelectDtQry(DataTable dtTableMain, string strWhr)
        {
            // Clone copies the columns and constraints but no rows, so the result has the source
            // schema and starts empty.
            DataTable Dt = dtTableMain.Clone();
            try
            {
                // strWhr uses DataTable.Select filter syntax, evaluated in memory against the
                // loaded columns rather than sent to the database; a malformed expression throws
                // and is rethrown below.
                DataRow[] dtRows = dtTableMain.Select(strWhr);
                foreach (DataRow row in dtRows)
                {
                    // Adding ItemArray copies the values into new rows owned by the clone, leaving
                    // the source table and its rows unchanged.
                    Dt.Rows.Add(row.ItemArray);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
            return Dt;
        }

        #region "Outside in Calculation for Feed"

        /// <summary>
        /// Column order is binding, because both calculation methods fill rows by position. Columns
        /// are double except the two string columns: the feed/product mode and the acid unit.
        /// </summary>
        private static DataTable CreateOutputTable()
        {
            // Each call builds a fresh schema with no rows; each calculation method adds exactly
            // one row to it.
            DataTable dataTableOut = new DataTable();

            dataTableOut.Columns.Add("ACC_Duration", typeof(double));
            dataTableOut.Columns.Add("ACC_Frequency", typeof(double));
            dataTableOut.Columns.Add("ACC_CylesHr", typeof(double));
            dataTableOut.Columns.Add("CC1_CInjDuration", typeof(double));
            dataTableOut.Columns.Add("CC1_Frequency", typeof(double));
            dataTableOut.Columns.Add("CC1_CylesHr", typeof(double));
            dataTableOut.Columns.Add("CC1_Flux", typeof(double));
            dataTableOut.Columns.Add("CC1_Flow", typeof(double));
            dataTableOut.Columns.Add("CC1_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("CC1R_CInjDuration", typeof(double));
            dataTableOut.Columns.Add("CC1R_Frequency", typeof(double));
            dataTableOut.Columns.Add("CC1R_CylesHr", typeof(double));
            dataTableOut.Columns.Add("CC1R_Flux", typeof(double));
            dataTableOut.Columns.Add("CC1R_Flow", typeof(double));
            dataTableOut.Columns.Add("CC1R_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("CC2_CInjDuration", typeof(double));
            dataTableOut.Columns.Add("CC2_Frequency", typeof(double));
            dataTableOut.Columns.Add("CC2_CylesHr", typeof(double));
            dataTableOut.Columns.Add("CC2_Flux", typeof(double));
            dataTableOut.Columns.Add("CC2_Flow", typeof(double));
            dataTableOut.Columns.Add("CC2_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("CC2R_CInjDuration", typeof(double));
            dataTableOut.Columns.Add("CC2R_Frequency", typeof(double));
            dataTableOut.Columns.Add("CC2R_CylesHr", typeof(double));
            dataTableOut.Columns.Add("CC2R_Flux", typeof(double));
            dataTableOut.Columns.Add("CC2R_Flow", typeof(double));
            dataTableOut.Columns.Add("CC2R_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("CC1tot_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("CC2tot_WaterRequ", typeof(double));
            dataTableOut.Columns.Add("tot_permate_loss_module", typeof(double));
            dataTableOut.Columns.Add("feedFlow", typeof(double));
            dataTableOut.Columns.Add("netProdFlow", typeof(double));
            dataTableOut.Columns.Add("mem_Flux", typeof(double));
            dataTableOut.Columns.Add("mem_Area", typeof(double));
            dataTableOut.Columns.Add("designTurbidity", typeof(double));
            dataTableOut.Columns.Add("Feed_Product_Flow", typeof(string));

            //TL Calculation
            dataTableOut.Columns.Add("TL_NormalBFlush", typeof(double));
            dataTableOut.Columns.Add("TL_CC1_ChemDos", typeof(double));
            dataTableOut.Columns.Add("TL_CC1_Soaking", typeof(double));
            dataTableOut.Columns.Add("TL_CC1_Drain", typeof(double));
            dataTableOut.Columns.Add("TL_CC1_Rinsing", typeof(double));
            dataTableOut.Columns.Add("TL_CC2_ChemDos", typeof(double));
            dataTableOut.Columns.Add("TL_CC2_Soaking", typeof(double));
            dataTableOut.Columns.Add("TL_CC2_Drain", typeof(double));
            dataTableOut.Columns.Add("TL_CC2_Rinsing", typeof(double));
            dataTableOut.Columns.Add("TLValve_Normal", typeof(double));
            dataTableOut.Columns.Add("TLValve_CC1", typeof(double));
            dataTableOut.Columns.Add("TLValve_CC2", typeof(double));
            dataTableOut.Columns.Add("TLValve_Total", typeof(double));
            dataTableOut.Columns.Add("TL_PerHr", typeof(double));
            dataTableOut.Columns.Add("TL_PerDay", typeof(double));

            //Water Waste calculation
            dataTableOut.Columns.Add("feedflowWithTL", typeof(double));
            dataTableOut.Columns.Add("no_ForwardFlush", typeof(double));
            dataTableOut.Columns.Add("feedflowWaste_FFday", typeof(double));
            dataTableOut.Columns.Add("feedflowWaste_FFhr", typeof(double));
            dataTableOut.Columns.Add("noofmodules", typeof(double));
            dataTableOut.Columns.Add("no_Drains", typeof(double));
            dataTableOut.Columns.Add("feedflowWaste_Drainsday", typeof(double));
            dataTableOut.Columns.Add("feedflowWaste_Drainshr", typeof(double));
            dataTableOut.Columns.Add("drainWaste", typeof(double));
            dataTableOut.Columns.Add("FF_WaterWaste", typeof(double));
            dataTableOut.Columns.Add("tot_prodWasteCC", typeof(double));
            dataTableOut.Columns.Add("tot_WasteWaterModule", typeof(double));
            dataTableOut.Columns.Add("tot_WasteWaterStream", typeof(double));

            //Product water loss
            dataTableOut.Columns.Add("tot_productWasteWithTLM", typeof(double));
            dataTableOut.Columns.Add("tot_productWasteWithTLS", typeof(double));

            //Actual produced water
            dataTableOut.Columns.Add("permeateflowWithTL", typeof(double));
            dataTableOut.Columns.Add("netpermeateflow", typeof(double));
            dataTableOut.Columns.Add("recovery", typeof(double));
            dataTableOut.Columns.Add("ChemCleanFlow", typeof(double));
            dataTableOut.Columns.Add("CC1_NaOCl", typeof(double));

            //Chemical Concentration

            dataTableOut.Columns.Add("chemCal_Temp", typeof(double));
            dataTableOut.Columns.Add("chemCal_Alkalnity", typeof(double));
            dataTableOut.Columns.Add("chemCal_TDS", typeof(double));
            dataTableOut.Columns.Add("chemCal_Feedph", typeof(double));
            dataTableOut.Columns.Add("chemCal_AcidCEB", typeof(double));
            dataTableOut.Columns.Add("chemCal_AcidCEBUnit", typeof(string));
            dataTableOut.Columns.Add("chemCal_AcidDoseCEB", typeof(double));
            dataTableOut.Columns.Add("chemCal_ChlorineDoseCEB", typeof(double));
            dataTableOut.Columns.Add("chemCal_CEBFlowRate", typeof(double));

            //Dosing Solution Calculation

            dataTableOut.Columns.Add("dosing_massFRChlorine", typeof(double));
            dataTableOut.Columns.Add("dosing_massFRAcid", typeof(double));
            dataTableOut.Columns.Add("dosing_SGChlorine", typeof(double));
            dataTableOut.Columns.Add("dosing_SGAcid", typeof(double));
            dataTableOut.Columns.Add("dosing_DStrengthChlorine", typeof(double));
            dataTableOut.Columns.Add("dosing_DStrengthAcid", typeof(double));
            dataTableOut.Columns.Add("dosing_ActFlowChlorine", typeof(double));
            dataTableOut.Columns.Add("dosing_ActFlowAcid", typeof(double));
            dataTableOut.Columns.Add("dosing_pFlowRateChlo", typeof(double));
            dataTableOut.Columns.Add("dosing_pFlowRateAcid", typeof(double));

            return dataTableOut;
        }

        /// <summary>
        /// Runs the full chain for the current project and equipment: read inputs, compute cleaning
        /// water needs, time losses, feed flow, module count, wastes and recovery, save the flows,
        /// compute dosing, then return one row. Most intermediates stay unrounded; feed flow, net
        /// product flow and recovery are rounded to two places only after they have been saved.
        /// </summary>
        public static DataTable OutsideInCalculationFeed()
        {
            DataTable dataTableOut = CreateOutputTable();

            // The filter is concatenated from the current project and equipment IDs and serves
            // twice: as the WHERE clause of both queries and as the row selector handed to
            // saveRecords at the end.
            string filterExpression = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            //Get the calculation design criteria
            DataTable dtMem = SelectDtQry("tblProject_UF_MainDetails", filterExpression, Program.p_objCon_Project);
            // Dosing inputs come from a second table with the same filter; both queries run before
            // any calculation, and each leaves the connection closed.
            DataTable dtHypo = SelectDtQry("tblProject_UF_CHE_CAL", filterExpression, Program.p_objCon_Project);

            //Declare ACC, CC1 and CC2 variables
            double durationBFlush = 0.0, freqNBFlush = 0.0, cyclePerHrNBFlush = 0.0,
                durationCEB1 = 0.0, freqCEB1 = 0.0, cyclePerHrCEB1 = 0.0, flux_CEB1 = 40, CC1Flow = 0.0, CC1WaterReq = 0.0,
                durationCEB1R = 0.0, freqCEB1R = 0.0, cyclePerHrCEB1R = 0.0, flux_CEB1R = 40, CC1RFlow = 0.0, CC1RWaterReq = 0.0,
                durationCEB3 = 0.0, freqCEB3 = 0.0, cyclePerHrCEB3 = 0.0, flux_CEB3 = 40, CC2Flow = 0.0, CC2WaterReq = 0.0,
                durationCEB3R = 0.0, freqCEB3R = 0.0, cyclePerHrCEB3R = 0.0, flux_CEB3R = 40, CC2RFlow = 0.0, CC2RWaterReq = 0.0,
                CC1totWaterReq = 0.0, CC2totWaterReq = 0.0, totPermeateLossModule = 0.0,
                dblFeed_Flow = 0.0, dblNet_Product_Flow = 0.0, serviceFlux = 0.0, membraneArea = 0.0, designTurbidity = 0.0;
            // These initial values survive only when dtMem has no rows: the mode stays "Feed
            // flow", the four CEB fluxes stay 40 and durationFFlush 45, and all other inputs stay
            // 0.
            string str_Feed_Product_Flow = "Feed flow";

            double TL_normalBF = 0.0, TL_CC1ChemDos = 0.0, TL_CC1Soaking = 0.0, TL_CC1Drain = 0.0, TL_CC1Rinsing = 0.0,
                TL_CC2ChemDos = 0.0, TL_CC2Soaking = 0.0, TL_CC2Drain = 0.0, TL_CC2Rinsing = 0.0,
                TLValveNormal = 0.0, TLValveCC1 = 0.0, TLValveCC2 = 0.0, TLValveTotal = 0.0, TLPerHr = 0.0, TLperDay = 0.0;

            double feedflowWithTL = 0.0, no_ForwardFlush = 0.0, feedflowWaste_FFday = 0.0, feedflowWaste_FFhr = 0.0, durationFFlush = 45,
                noofmodules = 0.0, no_Drains = 0.0, feedflowWaste_Drainsday = 0.0, feedflowWaste_Drainshr = 0.0, drainWaste = 0.0,
                FF_WaterWaste = 0.0, tot_prodWasteCC = 0.0, tot_WasteWaterModule = 0.0, tot_WasteWaterStream = 0.0,
                productWasteWithTL_M = 0.0, productWasteWithTL_S = 0.0, net_permeateflowWithTL = 0.0, netprod_flow = 0.0,
                recovery = 0.0, ChemCleanFlow = 0.0, naocl = 0.0;

            //Fetch User Input Data
            foreach (DataRow dr1 in dtMem.Rows)
            {
                durationBFlush = Math.Round(Convert.ToDouble(dr1["Duration_Back_Flush"].ToString()), 2);
                freqNBFlush = Math.Round(Convert.ToDouble(dr1["Frequency_Back_Flush"].ToString()), 2);
                durationCEB1 = Math.Round(Convert.ToDouble(dr1["Duration_chemical_injectionCEB1"].ToString()), 2);
                freqCEB1 = Math.Round(Convert.ToDouble(dr1["Frequency_CEB_1"].ToString()), 2);
                flux_CEB1 = Math.Round(Convert.ToDouble(dr1["CEB_1_Hypo_Caustic_Membrane_Flux"].ToString()), 2);
                durationCEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Duration_chemical_injection_R"].ToString()), 2);
                freqCEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Frequency_R"].ToString()), 2);
                flux_CEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Hypo_Caustic_Membrane_Flux_R"].ToString()), 2);

                durationCEB3 = Math.Round(Convert.ToDouble(dr1["Duration_chemical_injectionCEB3"].ToString()), 2);
                freqCEB3 = Math.Round(Convert.ToDouble(dr1["Frequency_CEB_3"].ToString()), 2);
                flux_CEB3 = Math.Round(Convert.ToDouble(dr1["CEB_3_Acid_Membrane_Flux"].ToString()), 2);
                durationCEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Duration_chemical_injection_R"].ToString()), 2);
                freqCEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Frequency_R"].ToString()), 2);
                flux_CEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Acid_Membrane_Flux_R"].ToString()), 2);

                dblFeed_Flow = Math.Round(Convert.ToDouble(dr1["dblFeed_Flow"].ToString()), 2);
                dblNet_Product_Flow = Math.Round(Convert.ToDouble(dr1["dblNet_Product_Flow"].ToString()), 2);
                serviceFlux = Math.Round(Convert.ToDouble(dr1["Service_Membrane_Flux"].ToString()), 2);
                membraneArea = Math.Round(Convert.ToDouble(dr1["mem"].ToString()), 2);
                // Design turbidity passes straight to the output row and, like durationFFlush, is
                // kept unrounded.
                designTurbidity = Convert.ToDouble(dr1["dblDesign_Turbidity"].ToString());

                // The mode string is later compared exactly and case-sensitively with "Product
                // flow"; any other value, including "Feed flow" or an empty string, takes the
                // feed-flow path.
                str_Feed_Product_Flow = dr1["str_Feed_Product_Flow"].ToString();
                durationFFlush = Convert.ToDouble(dr1["Duration_Forward_Flush"].ToString());
            }

            //ACC
            cyclePerHrNBFlush = 60 / freqNBFlush;

            //CC1
            cyclePerHrCEB1 = 1 / freqCEB1;
            // Cycles per hour come from 60 / frequency for the back flush but 1 / frequency for
            // the CEBs. Flow is area times flux over 1000, and hourly water need is flow / 3600
            // times injection duration times cycles per hour; e.g. area 40, flux 100, duration 60,
            // freqCEB1 24 give flow 4 and 4/3600*60*(1/24) ≈ 0.00278.
            CC1Flow = membraneArea * flux_CEB1 / 1000;
            CC1WaterReq = CC1Flow / 3600 * durationCEB1 * cyclePerHrCEB1;
            // The R step of each CEB has its own duration, frequency and flux, so it is computed
            // like the main step and the two are summed per cleaning.
            cyclePerHrCEB1R = 1 / freqCEB1R;
            CC1RFlow = membraneArea * flux_CEB1R / 1000;
            CC1RWaterReq = CC1RFlow / 3600 * durationCEB1R * cyclePerHrCEB1R;
            CC1totWaterReq = CC1WaterReq + CC1RWaterReq;

            //CC2
            cyclePerHrCEB3 = 1 / freqCEB3;
            // CC2 repeats the CC1 formulas with the CEB3 inputs.
            CC2Flow = membraneArea * flux_CEB3 / 1000;
            CC2WaterReq = CC2Flow / 3600 * durationCEB3 * cyclePerHrCEB3;
            cyclePerHrCEB3R = 1 / freqCEB3R;
            CC2RFlow = membraneArea * flux_CEB3R / 1000;
            CC2RWaterReq = CC2RFlow / 3600 * durationCEB3R * cyclePerHrCEB3R;
            CC2totWaterReq = CC2WaterReq + CC2RWaterReq;
            // This per-module permeate loss is the sum of all four injection steps and is what
            // later gets multiplied by the module count.
            totPermeateLossModule = CC1totWaterReq + CC2totWaterReq;

            //TL Calc
            TL_normalBF = durationBFlush * (60 / freqNBFlush);
            // Each time-loss term is an amount per event divided by its frequency; the back flush
            // term uses the duration times 60 / freq, e.g. 60 every 30 gives 120. Soaking, drain
            // and valve terms use the fixed amounts 300, 90, 35 and 30 instead of inputs, so
            // freqCEB1 24 gives soaking 12.5 and drain 3.75.
            TL_CC1ChemDos = durationCEB1 / freqCEB1;
            TL_CC1Soaking = 300 / freqCEB1;
            TL_CC1Drain = 90 / freqCEB1;
            TL_CC1Rinsing = durationCEB1R / freqCEB1R;
            TL_CC2ChemDos = durationCEB3 / freqCEB3;
            TL_CC2Soaking = 300 / freqCEB3;
            TL_CC2Drain = 90 / freqCEB3;
            TL_CC2Rinsing = durationCEB3R / freqCEB3R;
            TLValveNormal = 35 * (60 / freqNBFlush);
            TLValveCC1 = 30 * (1 / freqCEB1);
            TLValveCC2 = 30 * (1 / freqCEB3);
            // The valve total is only reported; TLPerHr adds the three valve terms individually,
            // so they are not counted twice.
            TLValveTotal = TLValveNormal + TLValveCC1 + TLValveCC2;
            TLPerHr = TL_normalBF + TL_CC1ChemDos + TL_CC1Soaking + TL_CC1Drain + TL_CC1Rinsing + TL_CC2ChemDos + TL_CC2Soaking
                + TL_CC2Drain + TL_CC2Rinsing + TLValveNormal + TLValveCC1 + TLValveCC2;
            // The hourly sum becomes a daily figure by *24/3600, e.g. a TLPerHr of 300 gives 2,
            // which then shrinks the 24-hour base used for the feed flow.
            TLperDay = TLPerHr * 24 / 3600;

            //Estimated Product Flow
            double noModule = 0.0;
            // In product-flow mode the feed flow is rebuilt from the net product flow: first a
            // module estimate, then feed = product + cleaning loss of all modules. In feed-flow
            // mode the stored feed flow is used unchanged.
            if (str_Feed_Product_Flow == "Product flow")
            {
                //Calc on feed flow here
                noModule = Math.Round(dblNet_Product_Flow * 1000 / serviceFlux / membraneArea / 0.875, 0);
                // The estimate divides net product by service flux, area and the extra factor
                // 0.875 and rounds to whole modules; product 100, flux 50, area 40 give
                // 100*1000/50/40/0.875 ≈ 57.1, so 57.
                tot_prodWasteCC = totPermeateLossModule * noModule;
                dblFeed_Flow = dblNet_Product_Flow + tot_prodWasteCC;
            }

            // Spreading the flow over the hours left after time losses raises it: feed 100 with
            // TLperDay 2 gives 100*24/22 ≈ 109.09.
            feedflowWithTL = dblFeed_Flow * 24 / (24 - TLperDay);

            // Forward flushes per day equal back flushes per day, 60 / freqNBFlush * 24; a
            // frequency of 30 gives 48.
            no_ForwardFlush = 60 / freqNBFlush * 24;

            // Daily forward-flush waste is the TL-adjusted feed over 3600 times flush duration
            // times flush count; 109.09/3600*45*48 ≈ 65.45.
            feedflowWaste_FFday = feedflowWithTL / 3600 * durationFFlush * no_ForwardFlush;

            feedflowWaste_FFhr = feedflowWaste_FFday / 24;

            // Module count comes from the TL-adjusted feed flow, not from the earlier estimate;
            // 109.09 / (50*40) * 1000 ≈ 54.5, rounded to 55.
            noofmodules = Math.Round(feedflowWithTL / (serviceFlux * membraneArea) * 1000, 0);

            // When the two counts differ in product-flow mode, the feed chain is redone once with
            // the new count; noofmodules itself is not recomputed, so this runs a single time
            // rather than until the counts agree.
            if ((noofmodules != noModule) && (str_Feed_Product_Flow == "Product flow"))
            {
                tot_prodWasteCC = totPermeateLossModule * noofmodules;
                dblFeed_Flow = dblNet_Product_Flow + tot_prodWasteCC;
                feedflowWithTL = dblFeed_Flow * 24 / (24 - TLperDay);
                no_ForwardFlush = 60 / freqNBFlush * 24;
                feedflowWaste_FFday = feedflowWithTL / 3600 * durationFFlush * no_ForwardFlush;
                feedflowWaste_FFhr = feedflowWaste_FFday / 24;
            }

            //Water waste through drain

            double doubleResult = noofmodules;
            // The count is split into the fewest equal groups of at most 120: counter is the
            // number of groups, limit the modules per group, rounded by Convert.ToInt32 to nearest
            // with halves to even. E.g. 250 gives 2 groups of 125, still above 120, then 3 groups
            // of 83. Counts of 120 or less pass unchanged.
            int counter = 1;
            double limit = noofmodules;
            if (doubleResult == 0)
            {
                doubleResult = 1;
            }

            while (limit > 120)
            {
                counter = counter + 1;
                limit = Convert.ToInt32(doubleResult * 1 / counter);
            }

            // Because each group is rounded, the rebuilt count can land below or above the input
            // (250 becomes 249, 251 becomes 252), and every later figure uses this grouped count.
            noofmodules = limit * counter;

            // Drain waste is a fixed 35 per module over 1000; 249 modules give 8.715.
            drainWaste = 35 * noofmodules / 1000;

            // Each forward flush is paired with one drain, so the drain count copies the flush
            // count.
            no_Drains = no_ForwardFlush;

            feedflowWaste_Drainsday = drainWaste * no_Drains;

            feedflowWaste_Drainshr = feedflowWaste_Drainsday / 24;

            // The hourly flush and drain wastes of the stream are divided by the grouped count to
            // give a per-module figure, which is added to the cleaning loss below.
            FF_WaterWaste = (feedflowWaste_FFhr + feedflowWaste_Drainshr) / noofmodules;

            // Stream cleaning loss is recomputed with the grouped count, replacing any value set
            // in the product-flow branches.
            tot_prodWasteCC = totPermeateLossModule * noofmodules;
            tot_WasteWaterModule = totPermeateLossModule + FF_WaterWaste;
            tot_WasteWaterStream = tot_WasteWaterModule * noofmodules;

            // The per-module cleaning loss gets the same 24/(24 - TLperDay) uplift as the feed
            // flow, then is scaled to the stream and subtracted from the TL-adjusted feed.
            productWasteWithTL_M = totPermeateLossModule * 24 / (24 - TLperDay);

            productWasteWithTL_S = productWasteWithTL_M * noofmodules;

            net_permeateflowWithTL = feedflowWithTL - productWasteWithTL_S;

            // Net product flow pairs the unadjusted feed with the plain cleaning loss, while
            // recovery below pairs the two TL-adjusted values.
            netprod_flow = dblFeed_Flow - tot_prodWasteCC;

            // E.g. a TL-adjusted net permeate of 95 out of a TL-adjusted feed of 100 gives a
            // recovery of 95.
            recovery = net_permeateflowWithTL / feedflowWithTL * 100;

            // Stream chemical cleaning flow uses only the CC1 main-step flow, scaled by the
            // grouped module count.
            ChemCleanFlow = CC1Flow * noofmodules;

            naocl = 200 * ChemCleanFlow / 116.6;

            // Product-flow mode keeps the user's net product and stores both it and the derived
            // feed flow; feed-flow mode stores only the computed net product flow. The stored
            // strings are unrounded, since rounding happens after saving, and ToString follows the
            // current culture.
            if (str_Feed_Product_Flow == "Product flow")
            {
                netprod_flow = dblNet_Product_Flow;
                Program.p_objstdlnk.saveRecords("dblNet_Product_Flow", dblNet_Product_Flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
                Program.p_objstdlnk.saveRecords("dblFeed_Flow", dblFeed_Flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
            }
            else
            {
                dblNet_Product_Flow = netprod_flow;
                Program.p_objstdlnk.saveRecords("dblNet_Product_Flow", netprod_flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
            }

            // The rounding affects only what goes into the output row, not the values already
            // passed to saveRecords.
            dblNet_Product_Flow = Math.Round(dblNet_Product_Flow, 2);
            dblFeed_Flow = Math.Round(dblFeed_Flow, 2);
            recovery = Math.Round(recovery, 2);

            //Chemical Concentration
            double temperature = 0.0, productAlkalinity = 0.0, productTDS = 0.0, actPH = 0.0, acidTargetPH = 0.0;
            // HCL is the unit only when dtHypo has no rows; otherwise the stored unit string
            // replaces it.
            string acidCEBUnit = "HCL";
            double dblAcidDose = 0.0, freeChlorine = 0.0, dblCEBFlowRate = 0.0, dblNaOClMassFlowRate = 0.0, dblAcidMassFlowRate = 0.0,
                dblSGChlorine = 0.0, dblSGAcid = 0.0, dblNaOCIStrength = 0.0, dblAcidStrength = 0.0,
                dblNaOCIV = 0.0, dblAcidV = 0.0, dblNaOCIVol = 0.0, dblAcidVol = 0.0;

            // Same last-row-wins reading as for dtMem; temperature, alkalinity, TDS and the two pH
            // values are only passed through to the output row.
            foreach (DataRow dr1 in dtHypo.Rows)
            {
                temperature = Math.Round(Convert.ToDouble(dr1["dblTemperature"].ToString()), 2);
                productAlkalinity = Math.Round(Convert.ToDouble(dr1["dblAlkalinity"].ToString()), 2);
                productTDS = Math.Round(Convert.ToDouble(dr1["dblTDS"].ToString()), 2);
                actPH = Math.Round(Convert.ToDouble(dr1["dblFeedpH"].ToString()), 2);
                acidTargetPH = Math.Round(Convert.ToDouble(dr1["pH_Acid_CEB"].ToString()), 2);
                acidCEBUnit = dr1["pH_Acid_CEB_Unit"].ToString();
                dblAcidDose = Math.Round(Convert.ToDouble(dr1["Acid_Dose_CEB"].ToString()), 2);
                freeChlorine = Math.Round(Convert.ToDouble(dr1["Free_Chlorine_Dose_CEB"].ToString()), 2);
            }

            // Stream CEB flow here uses a fixed flux of 40 rather than the CC1 flux read above;
            // 100 modules of area 40 give 160.
            dblCEBFlowRate = Math.Round(noofmodules * membraneArea * 40 / 1000, 2);
            // Dose times flow *1000 * 0.000001 equals dose * flow / 1000; free chlorine 10 at a
            // flow of 160 gives 1.6.
            dblNaOClMassFlowRate = Math.Round(freeChlorine * dblCEBFlowRate * 1000 * 0.000001, 4);
            dblAcidMassFlowRate = Math.Round(dblAcidDose * dblCEBFlowRate * 1000 * 0.000001, 4);

            // Only the exact string "H2SO4" selects the first set of gravity and strength values;
            // "HCL", an empty string or any other unit falls to the else branch.
            if (acidCEBUnit == "H2SO4")
            {
                dblSGChlorine = 1.2;
                dblSGAcid = 1.8;
                dblNaOCIStrength = 10;
                dblAcidStrength = 93;
            }
            else
            {
                dblSGChlorine = 1.2;       //g/cm3
                dblSGAcid = 1.15;          //g/cm3
                dblNaOCIStrength = 10;     // %
                dblAcidStrength = 30;      // %
            }

            // The mass flow is divided by the strength fraction and by the specific gravity, then
            // multiplied by 0.264; mass 1.6 at strength 10 and gravity 1.2 gives 10*1.6/1.2*0.264
            // = 3.52.
            dblNaOCIV = Math.Round((1 / (dblNaOCIStrength / 100)) * dblNaOClMassFlowRate / dblSGChlorine * 0.264, 5); //NaOCl Volume
            dblAcidV = Math.Round((1 / (dblAcidStrength / 100)) * dblAcidMassFlowRate / dblSGAcid * 0.264, 5); //Acid Volume
            // Each volume is then scaled by 1.25 and 3.78; 3.52 gives 3.52*1.25*3.78 ≈ 16.63.
            dblNaOCIVol = Math.Round(dblNaOCIV * 1.25 * 3.78, 2);//NaOCl dosing solution volume (L)
            dblAcidVol = Math.Round(dblAcidV * 1.25 * 3.78, 2);//Acid dosing solution volume (L)

            // Values are added by position, so this list must follow CreateOutputTable's column
            // order exactly; a string in a double column throws, and a value out of place lands
            // under the wrong heading.
            dataTableOut.Rows.Add(durationBFlush, freqNBFlush, cyclePerHrNBFlush,
                durationCEB1, freqCEB1, cyclePerHrCEB1, flux_CEB1, CC1Flow, CC1WaterReq,
                durationCEB1R, freqCEB1R, cyclePerHrCEB1R, flux_CEB1R, CC1RFlow, CC1RWaterReq,
                durationCEB3, freqCEB3, cyclePerHrCEB3, flux_CEB3, CC2Flow, CC2WaterReq,
                durationCEB3R, freqCEB3R, cyclePerHrCEB3R, flux_CEB3R, CC2RFlow, CC2RWaterReq,
                CC1totWaterReq, CC2totWaterReq, totPermeateLossModule,
                dblFeed_Flow, dblNet_Product_Flow, serviceFlux, membraneArea, designTurbidity, str_Feed_Product_Flow,
                TL_normalBF, TL_CC1ChemDos, TL_CC1Soaking, TL_CC1Drain, TL_CC1Rinsing, TL_CC2ChemDos, TL_CC2Soaking, TL_CC2Drain,
                TL_CC2Rinsing, TLValveNormal, TLValveCC1, TLValveCC2, TLValveTotal, TLPerHr, TLperDay,
                feedflowWithTL, no_ForwardFlush, feedflowWaste_FFday, feedflowWaste_FFhr, noofmodules, no_Drains,
                feedflowWaste_Drainsday, feedflowWaste_Drainshr, drainWaste, FF_WaterWaste, tot_prodWasteCC,
                tot_WasteWaterModule, tot_WasteWaterStream, productWasteWithTL_M, productWasteWithTL_S,
                net_permeateflowWithTL, netprod_flow, recovery, ChemCleanFlow, naocl,
                temperature, productAlkalinity, productTDS, actPH, acidTargetPH, acidCEBUnit, dblAcidDose, freeChlorine, dblCEBFlowRate,
                dblNaOClMassFlowRate, dblAcidMassFlowRate, dblSGChlorine, dblSGAcid, dblNaOCIStrength, dblAcidStrength,
                dblNaOCIV, dblAcidV, dblNaOCIVol, dblAcidVol);

            return dataTableOut;

        }

        /// <summary>
        /// Same inputs, outputs and saving as OutsideInCalculationFeed, with these differences:
        /// most intermediates are rounded as they are computed, so later steps use rounded inputs;
        /// the forward flush duration is a fixed 45; there is no second pass when module counts
        /// differ; the stream CEB flow uses the CC1 flux instead of 40; and the three headline
        /// values are not rounded again at the end.
        /// </summary>
        public static DataTable OutsideInCalculationFeed_O()
        {
            DataTable dataTableOut = CreateOutputTable();

            // Used the same way as in the first method: query filter and save selector.
            string filterExpression = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            //Get the calculation design criteria
            DataTable dtMem = SelectDtQry("tblProject_UF_MainDetails", filterExpression, Program.p_objCon_Project);
            DataTable dtHypo = SelectDtQry("tblProject_UF_CHE_CAL", filterExpression, Program.p_objCon_Project);

            //Declare ACC, CC1 and CC2 variables
            double durationBFlush = 0.0, freqNBFlush = 0.0, cyclePerHrNBFlush = 0.0,
                durationCEB1 = 0.0, freqCEB1 = 0.0, cyclePerHrCEB1 = 0.0, flux_CEB1 = 40, CC1Flow = 0.0, CC1WaterReq = 0.0,
                durationCEB1R = 0.0, freqCEB1R = 0.0, cyclePerHrCEB1R = 0.0, flux_CEB1R = 40, CC1RFlow = 0.0, CC1RWaterReq = 0.0,
                durationCEB3 = 0.0, freqCEB3 = 0.0, cyclePerHrCEB3 = 0.0, flux_CEB3 = 40, CC2Flow = 0.0, CC2WaterReq = 0.0,
                durationCEB3R = 0.0, freqCEB3R = 0.0, cyclePerHrCEB3R = 0.0, flux_CEB3R = 40, CC2RFlow = 0.0, CC2RWaterReq = 0.0,
                CC1totWaterReq = 0.0, CC2totWaterReq = 0.0, totPermeateLossModule = 0.0,
                dblFeed_Flow = 0.0, dblNet_Product_Flow = 0.0, serviceFlux = 0.0, membraneArea = 0.0, designTurbidity = 0.0;
            string str_Feed_Product_Flow = "Feed flow";

            double TL_normalBF = 0.0, TL_CC1ChemDos = 0.0, TL_CC1Soaking = 0.0, TL_CC1Drain = 0.0, TL_CC1Rinsing = 0.0,
                TL_CC2ChemDos = 0.0, TL_CC2Soaking = 0.0, TL_CC2Drain = 0.0, TL_CC2Rinsing = 0.0,
                TLValveNormal = 0.0, TLValveCC1 = 0.0, TLValveCC2 = 0.0, TLValveTotal = 0.0, TLPerHr = 0.0, TLperDay = 0.0;

            double feedflowWithTL = 0.0, no_ForwardFlush = 0.0, feedflowWaste_FFday = 0.0, feedflowWaste_FFhr = 0.0,
                noofmodules = 0.0, no_Drains = 0.0, feedflowWaste_Drainsday = 0.0, feedflowWaste_Drainshr = 0.0, drainWaste = 0.0,
                FF_WaterWaste = 0.0, tot_prodWasteCC = 0.0, tot_WasteWaterModule = 0.0, tot_WasteWaterStream = 0.0,
                productWasteWithTL_M = 0.0, productWasteWithTL_S = 0.0, net_permeateflowWithTL = 0.0, netprod_flow = 0.0,
                recovery = 0.0, ChemCleanFlow = 0.0, naocl = 0.0;

            //Fetch User Input Data
            foreach (DataRow dr1 in dtMem.Rows)
            {
                durationBFlush = Math.Round(Convert.ToDouble(dr1["Duration_Back_Flush"].ToString()), 2);
                freqNBFlush = Math.Round(Convert.ToDouble(dr1["Frequency_Back_Flush"].ToString()), 2);
                durationCEB1 = Math.Round(Convert.ToDouble(dr1["Duration_chemical_injectionCEB1"].ToString()), 2);
                freqCEB1 = Math.Round(Convert.ToDouble(dr1["Frequency_CEB_1"].ToString()), 2);
                flux_CEB1 = Math.Round(Convert.ToDouble(dr1["CEB_1_Hypo_Caustic_Membrane_Flux"].ToString()), 2);
                durationCEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Duration_chemical_injection_R"].ToString()), 2);
                freqCEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Frequency_R"].ToString()), 2);
                flux_CEB1R = Math.Round(Convert.ToDouble(dr1["ABF_CEB1_Hypo_Caustic_Membrane_Flux_R"].ToString()), 2);

                durationCEB3 = Math.Round(Convert.ToDouble(dr1["Duration_chemical_injectionCEB3"].ToString()), 2);
                freqCEB3 = Math.Round(Convert.ToDouble(dr1["Frequency_CEB_3"].ToString()), 2);
                flux_CEB3 = Math.Round(Convert.ToDouble(dr1["CEB_3_Acid_Membrane_Flux"].ToString()), 2);
                durationCEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Duration_chemical_injection_R"].ToString()), 2);
                freqCEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Frequency_R"].ToString()), 2);
                flux_CEB3R = Math.Round(Convert.ToDouble(dr1["ABF_CEB3_Acid_Membrane_Flux_R"].ToString()), 2);

                dblFeed_Flow = Math.Round(Convert.ToDouble(dr1["dblFeed_Flow"].ToString()), 2);
                dblNet_Product_Flow = Math.Round(Convert.ToDouble(dr1["dblNet_Product_Flow"].ToString()), 2);
                serviceFlux = Math.Round(Convert.ToDouble(dr1["Service_Membrane_Flux"].ToString()), 2);
                membraneArea = Math.Round(Convert.ToDouble(dr1["mem"].ToString()), 2);
                designTurbidity = Convert.ToDouble(dr1["dblDesign_Turbidity"].ToString());

                // Unlike the first method, the forward flush duration is not read; the fixed 45
                // appears in the waste formula below.
                str_Feed_Product_Flow = dr1["str_Feed_Product_Flow"].ToString();
            }

            //ACC
            cyclePerHrNBFlush = Math.Round(60 / freqNBFlush, 2);

            //CC1
            cyclePerHrCEB1 = Math.Round(1 / freqCEB1, 3);
            // Rounding each step changes later results: freqCEB1 24 gives a cycle rate of 0.042
            // instead of 0.041667, and the water need is computed from that rounded rate.
            CC1Flow = Math.Round(membraneArea * flux_CEB1 / 1000, 3);
            CC1WaterReq = Math.Round(CC1Flow / 3600 * durationCEB1 * cyclePerHrCEB1, 4);
            cyclePerHrCEB1R = Math.Round(1 / freqCEB1R, 3);
            CC1RFlow = Math.Round(membraneArea * flux_CEB1R / 1000, 3);
            CC1RWaterReq = Math.Round(CC1RFlow / 3600 * durationCEB1R * cyclePerHrCEB1R, 4);
            CC1totWaterReq = Math.Round(CC1WaterReq + CC1RWaterReq, 4);

            //CC2
            cyclePerHrCEB3 = Math.Round(1 / freqCEB3, 3);
            CC2Flow = Math.Round(membraneArea * flux_CEB3 / 1000, 3);
            CC2WaterReq = Math.Round(CC2Flow / 3600 * durationCEB3 * cyclePerHrCEB3, 4);
            cyclePerHrCEB3R = Math.Round(1 / freqCEB3R, 3);
            CC2RFlow = Math.Round(membraneArea * flux_CEB3R / 1000, 3);
            CC2RWaterReq = Math.Round(CC2RFlow / 3600 * durationCEB3R * cyclePerHrCEB3R, 4);
            CC2totWaterReq = Math.Round(CC2WaterReq + CC2RWaterReq, 4);
            totPermeateLossModule = Math.Round(CC1totWaterReq + CC2totWaterReq, 4);

            //TL Calc
            TL_normalBF = durationBFlush * (60 / freqNBFlush);
            TL_CC1ChemDos = Math.Round(durationCEB1 / freqCEB1, 2);
            TL_CC1Soaking = Math.Round(300 / freqCEB1, 2);
            TL_CC1Drain = Math.Round(90 / freqCEB1, 2);
            TL_CC1Rinsing = Math.Round(durationCEB1R / freqCEB1R, 2);
            TL_CC2ChemDos = Math.Round(durationCEB3 / freqCEB3, 2);
            TL_CC2Soaking = Math.Round(300 / freqCEB3, 2);
            TL_CC2Drain = Math.Round(90 / freqCEB3, 2);
            TL_CC2Rinsing = Math.Round(durationCEB3R / freqCEB3R, 2);
            TLValveNormal = Math.Round(35 * (60 / freqNBFlush), 2);
            TLValveCC1 = Math.Round(30 * (1 / freqCEB1), 2);
            TLValveCC2 = Math.Round(30 * (1 / freqCEB3), 2);
            // The valve total and TLPerHr are rounded to whole units, while TL_normalBF is the one
            // time-loss term left unrounded.
            TLValveTotal = Math.Round(TLValveNormal + TLValveCC1 + TLValveCC2, 0);
            TLPerHr = Math.Round(TL_normalBF + TL_CC1ChemDos + TL_CC1Soaking + TL_CC1Drain + TL_CC1Rinsing + TL_CC2ChemDos + TL_CC2Soaking
                + TL_CC2Drain + TL_CC2Rinsing + TLValveNormal + TLValveCC1 + TLValveCC2, 0);
            // Rounded to two places, so the uplift 24/(24 - TLperDay) below uses the rounded
            // figure.
            TLperDay = Math.Round(TLPerHr * 24 / 3600, 2);

            //Estimated Product Flow
            double noModule = 0.0;
            if (str_Feed_Product_Flow == "Product flow")
            {
                //Calc on feed flow here
                noModule = Math.Round(dblNet_Product_Flow * 1000 / serviceFlux / membraneArea / 0.875, 0);
                // Product-flow mode sets the feed flow from the estimated count only; no later
                // pass reuses the count derived from the feed flow.
                tot_prodWasteCC = Math.Round(totPermeateLossModule * noModule, 2);
                dblFeed_Flow = dblNet_Product_Flow + tot_prodWasteCC;
            }

            // Rounded to one place; feed 100 with TLperDay 2 gives 109.1 rather than 109.09.
            feedflowWithTL = Math.Round(dblFeed_Flow * 24 / (24 - TLperDay), 1);

            no_ForwardFlush = Math.Round(60 / freqNBFlush * 24, 0);

            // Uses the fixed 45 in place of a stored duration; 109.1/3600*45*48 ≈ 65.46, stored as
            // 65.5.
            feedflowWaste_FFday = Math.Round(feedflowWithTL / 3600 * 45 * no_ForwardFlush, 1);

            feedflowWaste_FFhr = Math.Round(feedflowWaste_FFday / 24, 1);

            noofmodules = Math.Round(feedflowWithTL / (serviceFlux * membraneArea) * 1000, 0);

            //Water waste through drain

            double doubleResult = noofmodules;
            // Same grouping into at most 120 modules per group as in the first method; e.g. 130
            // gives 2 groups of 65, so the count stays 130.
            int counter = 1;
            double limit = noofmodules;
            if (doubleResult == 0)
            {
                doubleResult = 1;
            }

            while (limit > 120)
            {
                counter = counter + 1;
                limit = Convert.ToInt32(doubleResult * 1 / counter);
            }

            noofmodules = limit * counter;

            // Rounded to one place; 249 modules give 8.7 instead of 8.715.
            drainWaste = Math.Round(35 * noofmodules / 1000, 1);

            no_Drains = no_ForwardFlush;

            feedflowWaste_Drainsday = Math.Round(drainWaste * no_Drains, 1);

            feedflowWaste_Drainshr = Math.Round(feedflowWaste_Drainsday / 24, 1);

            // The per-module share uses the grouped count and is rounded to three places.
            FF_WaterWaste = Math.Round((feedflowWaste_FFhr + feedflowWaste_Drainshr) / noofmodules, 3);

            tot_prodWasteCC = Math.Round(totPermeateLossModule * noofmodules, 2);
            tot_WasteWaterModule = Math.Round(totPermeateLossModule + FF_WaterWaste, 3);
            tot_WasteWaterStream = Math.Round(tot_WasteWaterModule * noofmodules, 2);

            productWasteWithTL_M = Math.Round(totPermeateLossModule * 24 / (24 - TLperDay), 2);

            productWasteWithTL_S = Math.Round(productWasteWithTL_M * noofmodules, 2);

            net_permeateflowWithTL = Math.Round(feedflowWithTL - productWasteWithTL_S, 2);

            netprod_flow = Math.Round(dblFeed_Flow - tot_prodWasteCC, 2);

            // Recovery uses the one-place TL-adjusted feed and the two-place net permeate flow,
            // then rounds to two places.
            recovery = Math.Round(net_permeateflowWithTL / feedflowWithTL * 100, 2);

            ChemCleanFlow = Math.Round(CC1Flow * noofmodules, 2);

            naocl = Math.Round(200 * ChemCleanFlow / 116.6, 2);

            // Saves as the first method does; here the saved values already carry the step-wise
            // rounding, and nothing is rounded again afterwards.
            if (str_Feed_Product_Flow == "Product flow")
            {
                netprod_flow = dblNet_Product_Flow;
                Program.p_objstdlnk.saveRecords("dblNet_Product_Flow", dblNet_Product_Flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
                Program.p_objstdlnk.saveRecords("dblFeed_Flow", dblFeed_Flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
            }
            else
            {
                dblNet_Product_Flow = netprod_flow;
                Program.p_objstdlnk.saveRecords("dblNet_Product_Flow", netprod_flow.ToString(), "tblProject_UF_MainDetails", "ID"
                , Program.p_objCon_Project, filterExpression);
            }

            //Chemical Concentration
            double temperature = 0.0, productAlkalinity = 0.0, productTDS = 0.0, actPH = 0.0, acidTargetPH = 0.0;
            string acidCEBUnit = "HCL";
            double dblAcidDose = 0.0, freeChlorine = 0.0, dblCEBFlowRate = 0.0, dblNaOClMassFlowRate = 0.0, dblAcidMassFlowRate = 0.0,
                dblSGChlorine = 0.0, dblSGAcid = 0.0, dblNaOCIStrength = 0.0, dblAcidStrength = 0.0,
                dblNaOCIV = 0.0, dblAcidV = 0.0, dblNaOCIVol = 0.0, dblAcidVol = 0.0;

            foreach (DataRow dr1 in dtHypo.Rows)
            {
                temperature = Math.Round(Convert.ToDouble(dr1["dblTemperature"].ToString()), 2);
                productAlkalinity = Math.Round(Convert.ToDouble(dr1["dblAlkalinity"].ToString()), 2);
                productTDS = Math.Round(Convert.ToDouble(dr1["dblTDS"].ToString()), 2);
                actPH = Math.Round(Convert.ToDouble(dr1["dblFeedpH"].ToString()), 2);
                acidTargetPH = Math.Round(Convert.ToDouble(dr1["pH_Acid_CEB"].ToString()), 2);
                acidCEBUnit = dr1["pH_Acid_CEB_Unit"].ToString();
                dblAcidDose = Math.Round(Convert.ToDouble(dr1["Acid_Dose_CEB"].ToString()), 2);
                freeChlorine = Math.Round(Convert.ToDouble(dr1["Free_Chlorine_Dose_CEB"].ToString()), 2);
            }

            // Stream CEB flow uses the CC1 flux from the inputs; when dtMem has no rows that flux
            // stays 40, matching the first method's fixed value.
            dblCEBFlowRate = Math.Round(noofmodules * membraneArea * flux_CEB1 / 1000, 2);
            dblNaOClMassFlowRate = Math.Round(freeChlorine * dblCEBFlowRate * 1000 * 0.000001, 4);
            dblAcidMassFlowRate = Math.Round(dblAcidDose * dblCEBFlowRate * 1000 * 0.000001, 4);

            if (acidCEBUnit == "H2SO4")
            {
                dblSGChlorine = 1.2;
                dblSGAcid = 1.8;
                dblNaOCIStrength = 10;
                dblAcidStrength = 93;
            }
            else
            {
                dblSGChlorine = 1.2;       //g/cm3
                dblSGAcid = 1.15;          //g/cm3
                dblNaOCIStrength = 10;     // %
                dblAcidStrength = 30;      // %
            }

            dblNaOCIV = Math.Round((1 / (dblNaOCIStrength / 100)) * dblNaOClMassFlowRate / dblSGChlorine * 0.264, 5); //NaOCl Volume
            dblAcidV = Math.Round((1 / (dblAcidStrength / 100)) * dblAcidMassFlowRate / dblSGAcid * 0.264, 5); //Acid Volume
            dblNaOCIVol = Math.Round(dblNaOCIV * 1.25 * 3.78, 2);//NaOCl dosing solution volume (L)
            dblAcidVol = Math.Round(dblAcidV * 1.25 * 3.78, 2);//Acid dosing solution volume (L)

            // Row order must match CreateOutputTable, exactly as in the first method.
            dataTableOut.Rows.Add(durationBFlush, freqNBFlush, cyclePerHrNBFlush,
                durationCEB1, freqCEB1, cyclePerHrCEB1, flux_CEB1, CC1Flow, CC1WaterReq,
                durationCEB1R, freqCEB1R, cyclePerHrCEB1R, flux_CEB1R, CC1RFlow, CC1RWaterReq,
                durationCEB3, freqCEB3, cyclePerHrCEB3, flux_CEB3, CC2Flow, CC2WaterReq,
                durationCEB3R, freqCEB3R, cyclePerHrCEB3R, flux_CEB3R, CC2RFlow, CC2RWaterReq,
                CC1totWaterReq, CC2totWaterReq, totPermeateLossModule,
                dblFeed_Flow, dblNet_Product_Flow, serviceFlux, membraneArea, designTurbidity, str_Feed_Product_Flow,
                TL_normalBF, TL_CC1ChemDos, TL_CC1Soaking, TL_CC1Drain, TL_CC1Rinsing, TL_CC2ChemDos, TL_CC2Soaking, TL_CC2Drain,
                TL_CC2Rinsing, TLValveNormal, TLValveCC1, TLValveCC2, TLValveTotal, TLPerHr, TLperDay,
                feedflowWithTL, no_ForwardFlush, feedflowWaste_FFday, feedflowWaste_FFhr, noofmodules, no_Drains,
                feedflowWaste_Drainsday, feedflowWaste_Drainshr, drainWaste, FF_WaterWaste, tot_prodWasteCC,
                tot_WasteWaterModule, tot_WasteWaterStream, productWasteWithTL_M, productWasteWithTL_S,
                net_permeateflowWithTL, netprod_flow, recovery, ChemCleanFlow, naocl,
                temperature, productAlkalinity, productTDS, actPH, acidTargetPH, acidCEBUnit, dblAcidDose, freeChlorine, dblCEBFlowRate,
                dblNaOClMassFlowRate, dblAcidMassFlowRate, dblSGChlorine, dblSGAcid, dblNaOCIStrength, dblAcidStrength,
                dblNaOCIV, dblAcidV, dblNaOCIVol, dblAcidVol);

            return dataTableOut;

        }

        #endregion
    }

}
