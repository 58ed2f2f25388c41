/*
 * Computes the acid and caustic doses for a CEB from feed temperature, alkalinity, TDS and pH, and
 * stores the inputs and doses for the current project and equipment. local_load reads the saved
 * rows through GiveVal, lays the caller's fmain_* strings over them, then switches on the change
 * handlers through m_intLoaded and runs a first calculation. For HCL, cal alone gives both doses;
 * for H2SO4, CAL2 looks up a table value into H2so4unit and cal3 then uses it, so CAL2 must run
 * first. Results sit in public static fields shared by every instance of the form. SaveMe writes
 * the row and then saves a frmQSEP_TimelossCal, returning true only if both saves succeed.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    public class frmQSEP_ChemicalCal : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent only builds the controls; combo items and values come from
        /// local_load when Load fires.
        /// </summary>
        public frmQSEP_ChemicalCal()
        {
            InitializeComponent();
        }

        #region :  Class level declarations 

            public int MatingFlange;
            /// <summary>
            /// Set to 1 only at the end of local_load and never reset to 0 afterwards, so from then
            /// on every edit recalculates.
            /// </summary>
            private int m_intLoaded;
            private bool m_blnTSClick = false;
            /// <summary>
            /// Comma-separated column names and "`^"-joined values built by getfields; SaveMe
            /// passes both to saveRecords together, so their orders must match one to one.
            /// </summary>
            public string m_strfldNms = "";
            public string m_strfldVals = "";
            /// <summary>
            /// Row filter for saveRecords, rebuilt by SaveMe on each save from the current project
            /// and equipment IDs.
            /// </summary>
            public string strwherecnd = "";
            public string m_strAllignment = "";


            public bool loadflg = true;
            /// <summary>
            /// Static: the last values computed by cal and cal3 stay here between calls and are
            /// shared by every instance of the form.
            /// </summary>
            public static double startph;
            public static double Endph;
            /// <summary>
            /// Set by one of three branches in cal; when no branch matches, the value from the
            /// previous call is kept.
            /// </summary>
            public static double RequiredpHcorrection;
            /// <summary>
            /// HCL dose in mg/L: the carbonate part plus RequiredpHcorrection; local_load and the
            /// handlers show it rounded to two decimals.
            /// </summary>
            public static double Totalconcentrationrequired;
            public static double endphAcid;


            public static double Endphcaust;
            public static double endphcaustic;
            public static string txttemp1;
            public static string txttds1;
            public static double sumofstph;
            public static double RequiredpHcorrectioncaustic;
            public static double Totalconcentrationrequiredforcaustic;
            /// <summary>
            /// Amounts at the feed pH (Acid2Ph*) and at the acid end pH (ENDAcid2Ph*); cal3 reads
            /// all four right after calling cal.
            /// </summary>
            public static double Acid2PhHCO3;
            public static double ENDAcid2PhHCO3;
            public static double Acid2PhCO3;
            public static double ENDAcid2PhCO3;
            /// <summary>
            /// Text of the value CAL2 reads from the table; cal3 parses it as the divisor
            /// NormalitySOL. It keeps the last successful lookup.
            /// </summary>
            public static string H2so4unit;
            public static double RequiredpHcorrectionH2SO4;
            public static double TotalconcentrationrequiredforH2SO4;
            public static double requiredalkalinity;

            public static double pumpflowrateCausticCEBlph;
            /// <summary>
            /// The finalcal* fields and cmbphacidcebUnit1 are set only by GiveVal, so they hold the
            /// stored values, not those calculated since the form loaded.
            /// </summary>
            public static double finalcalcmbphacidcebUnit;
            public static string cmbphacidcebUnit1;
            public static double finalcaltxtAcidDoseCEB;
            public static double finalcalflowrate;
            public static double Conc_C_ppmCausticCEB;
            public static double flowrateCausticCEB;
            public static double finalcaltxtCausticDoseCEB;
            public static double finalcalcmbChlorinedoseCEB;


            /// <summary>
            /// Strings the caller assigns before the form loads; local_load copies them into the
            /// controls after GiveVal, so they take the place of the saved values.
            /// </summary>
            public string fmain_temp;
            public string fmain_txtalkalinity;
            public string fmain_txtTDS;
            public string fmain_txtFeedPH;
            public string fmain_cmbPHAcidCEB;
            public string fmain_cmbphacidcebUnit;
            public string fmain_cmbPHCausticCEB;
            public string fmain_cmbChlorinedoseCEB;
  

        #endregion 

         private void frmQSEP_ChemicalCal_Load(object sender, EventArgs e)
        {

            local_load();
        }

         public void local_load()
         {
             // While m_intLoaded is 0, every change handler does nothing. The combo fills and text
             // assignments below fire SelectedIndexChanged and TextChanged without starting a
             // calculation.
             m_intLoaded = 0;
             // The project's unit set is read first so str_flow_unit is ready for label3 and for
             // the flow conversions in GiveVal.
             Program.strunitsset = Program.retFindFldVal(Program.p_objCon_Project, "tblProject_HE_Common_Details", "strunitsset", "intProjectID= " + Program.p_intprojID, "");
             Program.setunits(Program.strunitsset);
             label3.Text = Program.str_flow_unit;

             // FillCombo runs before GiveVal and the copies below so the combos already hold items
             // when their Text is set. It only appends, so a second local_load on the same form
             // would list each item twice.
             this.FillCombo();
             GiveVal();

             // These replace whatever GiveVal just loaded into the same controls; the flow rate
             // box is not among them, so it keeps GiveVal's value.
             txttemp.Text = this.fmain_temp;
             txtalkalinity.Text = this.fmain_txtalkalinity;
             txtTDS.Text = this.fmain_txtTDS;
             txtFeedPH.Text = this.fmain_txtFeedPH;
             cmbPHAcidCEB.Text = this.fmain_cmbPHAcidCEB;
             cmbphacidcebUnit.Text = this.fmain_cmbphacidcebUnit;
             cmbPHCausticCEB.Text = this.fmain_cmbPHCausticCEB;
             cmbChlorinedoseCEB.Text = this.fmain_cmbChlorinedoseCEB;
             m_intLoaded = 1;


             // HCL: cal fills the caustic box itself, and the acid box is filled here from the
             // static result.
             if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
             {
                 this.cal();
                 txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
             }

             // H2SO4: CAL2 must come first to set H2so4unit; cal3 then runs cal and writes the
             // acid box.
             if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
             {
                 this.CAL2();
                 this.cal3();
             }

         }

        #region Cals for acid and caustic

         /// <summary>
         /// Finds both doses in mg/L by a carbonate balance: it splits the alkalinity into free
         /// CO2, bicarbonate and carbonate at the feed pH, re-splits the same total at each end pH,
         /// and charges the change in bicarbonate plus twice the change in carbonate, plus a term
         /// for the pH change itself. Acid results go to static fields only; the caustic dose is
         /// also written to txtCausticDoseCEB. The examples below use the designer defaults (25,
         /// 150, 500, pH 7) with end pHs 1.5 and 10.5.
         /// </summary>
         public void cal()

         {
             // The feed pH is parsed with the current culture. The change handlers below come
             // here only when InputsAreNumbers holds.
             startph = Convert.ToDouble(txtFeedPH.Text);  // feed ph value in double  

             endphAcid = Convert.ToDouble(cmbPHAcidCEB.SelectedItem.ToString()); //ph selected in double


             //*********************************************************************
             double para1, para2, para3, para4, para5, para6, para7, para8, para9;
             double para10, para11, para12, para13, para14;
             double tempK, salinity, proton, ionstr, I5, Alpha0, Alpha1, Alpha2;
             double hco3, confraction1, confraction2, freeco2;
             double con1, con2, con3, con4, con5, con6, con7, con8, con9, con10;
             double KW, K1, K2;

             // values of various parameters used for Carbonate equilibrium constants
             para1 = -14.8435;
             para2 = 3404.71;
             para3 = +0.032786;
             para4 = -0.02308;
             para5 = -14.3456;
             para6 = 0.00069;
             para7 = +0.42996;
             para8 = -6.498;
             para9 = 2902.39;
             para10 = 0.02379;
             para11 = -0.458898;
             para12 = 41.24048;
             para13 = 0.0284743;
             para14 = -2.55895;


             txttemp1 = txttemp.Text;
             // 25 gives tempK = 298.
             tempK = Convert.ToDouble(txttemp1) + 273; // temperature in Kelvin  + (273)

             txttds1 = txtTDS.Text;
             // TDS 500 gives salinity = 0.5 and, below, ionstr = √0.5 ≈ 0.707.
             salinity = (Convert.ToDouble(txttds1) / 1000); // tds value as user entered in gr/l

             // calculation for Carbonate equilibrium constants  
             KW = para1 + (para2 / tempK) + (para3 * tempK);
             // With the line above, at 298 K KW ≈ 6.352 and K2 ≈ 10.331; both serve as exponents
             // (10^-KW, 10^-K1) further down.
             K2 = para8 + (para9 / tempK) + (para10 * tempK);
             // para9, para10, para12 and para14 are reused as temperature-dependent coefficients.
             // K2 must be computed first, since it reads para9 and para10 before they are
             // overwritten here. At 298 K: para9 ≈ -0.0712, para10 ≈ 0.00213, para12 ≈ -0.3205,
             // para14 ≈ 0.0199.
             para9 = para4 + (para5 / tempK);
             para10 = para6 + (para7 / tempK);
             para12 = para11 + (para12 / tempK);
             para14 = para13 + (para14 / tempK);

             // ionstr is Ionic Strength
             ionstr = Math.Pow(salinity, 0.5);

             // Convert Thermodynamic to Conditional Constants.

             KW = KW + (para9 * ionstr) + (para10 * salinity);
             // K1 is built from K2, not from KW. With ionstr 0.707 and salinity 0.5: KW ≈ 6.352 −
             // 0.050 + 0.001 ≈ 6.303 and K1 ≈ 10.331 − 0.227 + 0.010 ≈ 10.114.
             K1 = K2 + (para12 * ionstr) + (para14 * salinity);

             // Derive H and OH Ion concentrations based on feed pH

             proton = Math.Pow(10, -startph);

             // Alpha0 = Fraction of Free CO2

             I5 = proton / (Math.Pow(10, -KW));
             // I5 = 10^(KW − pH) and Alpha2 = 10^(K1 − pH). At pH 7: I5 ≈ 0.2007, Alpha2 ≈ 1302,
             // Alpha1 ≈ 261.
             Alpha2 = proton / (Math.Pow(10, -K1));
             Alpha1 = I5 * Alpha2;
             // The three percentages share the denominator 1 + 1/I5 + 1/Alpha1, so they add up to
             // 100. At pH 7 it is ≈ 5.986, giving Alpha0 ≈ 16.71, confraction1 ≈ 83.23 and
             // confraction2 ≈ 0.064.
             Alpha0 = 100.00 / (1.00 + (1.00 / (I5) + 1.00 / Alpha1));
             confraction1 = 100.00 / I5 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);
             confraction2 = 100.00 / Alpha1 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);

             double alkalinity = Convert.ToDouble(txtalkalinity.Text);    //alkalinity value as user entered in ppm as in calculation

             con1 = Alpha0;
             con2 = confraction1;
             con3 = confraction2;
             // Alkalinity 150 gives hco3 = 183 and, below, Acid2PhHCO3 = 3.0.
             hco3 = alkalinity * 1.22;


             // Confraction 1 gives the %age of HCO3- at startph
             // Confraction 2 gives the %age of CO3- at startph
             Acid2PhHCO3 = hco3 / 61.00;
             // The other species are scaled from the bicarbonate amount by their share ratios:
             // freeco2 = 3.0 × 16.71 / 83.23 ≈ 0.602 and Acid2PhCO3 ≈ 0.0023. The feed-pH
             // bicarbonate share is the divisor, so it must not be zero.
             freeco2 = (Acid2PhHCO3 * con1) / con2;
             Acid2PhCO3 = Acid2PhHCO3 * con3 / con2;
             con4 = freeco2 * 44;
             con5 = Acid2PhCO3 * 60;


             // Aim --->>> to bring feed water to pH = Endphval
             // Derive H& OH ion concentrations based on feed pH

             Endph = endphAcid;
             // Same share calculation at the acid end pH. At 1.5, I5 ≈ 63,500, so nearly
             // everything is free CO2: Alpha0 ≈ 99.998, con1 ≈ 0.0016, con2 ≈ 0.
             proton = Math.Pow(10, -Endph);



             I5 = proton / (Math.Pow(10, -KW));
             Alpha2 = proton / (Math.Pow(10, -K1));
             Alpha1 = I5 * Alpha2;
             Alpha0 = 100.00 / (1.00 + (1.00 / I5 + 1.00 / Alpha1));
             con1 = 100.00 / I5 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);
             con2 = 100.00 / Alpha1 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);


             // Confraction 1 gives the %age of HCO3- at endph
             // Confraction 2 gives the %age of CO3- at endph
             confraction1 = con1;
             confraction2 = con2;


             // The total from the feed pH is kept and only re-split: 0.602 + 3.0 + 0.0023 ≈ 3.605.
             sumofstph = freeco2 + Acid2PhHCO3 + Acid2PhCO3;
             con4 = (sumofstph * Alpha0) / 100.00;
             ENDAcid2PhHCO3 = (sumofstph * confraction1) / 100;
             ENDAcid2PhCO3 = (sumofstph * confraction2) / 100;

             con6 = con4 * 62;
             con7 = ENDAcid2PhHCO3 * 61;
             con8 = ENDAcid2PhCO3 * 60;


             // Bicarbonate lost counts once and carbonate lost twice. Example: |(3.0 − 0.00006) +
             // (0.0023 − 0) × 2| × 36.46 ≈ 109.5.
             con9 = Math.Abs((Acid2PhHCO3 - ENDAcid2PhHCO3) + ((Acid2PhCO3 - ENDAcid2PhCO3) * 2)) * 36.46;


             // Hplus Required to reach endph
             if (startph > 7.00 && Endph >= 7.00)
             {
                 // At most one branch is taken; a feed pH of 7 or less with an end pH of 7 or more
                 // matches none and leaves the previous static value. Feed 7.0 to end 1.5 takes
                 // the second branch: ≈ 0.031623 × 1000 × 36.46 ≈ 1153.
                 RequiredpHcorrection = Math.Pow(10, -(14.00 - startph)) - (Math.Pow(10, -(14.00 - Endph))) * 1000 * 36.46;
             }
             else if (startph >= 7.00 && Endph < 7.00)
             {
                 RequiredpHcorrection = ((Math.Pow(10, -(14.00 - startph) - Math.Pow(10, -7.00))) + (Math.Pow(10, -Endph - Math.Pow(10, -7.00)))) * 1000 * 36.46;
             }
             else if (startph <= 7.00 && Endph < 7.00)
             {

                 RequiredpHcorrection = ((Math.Pow(10, -Endph) - (Math.Pow(10, -startph)))) * 1000 * 36.46;
             }

             // Example: 109.5 + 1153 ≈ 1262.5.
             Totalconcentrationrequired = con9 + RequiredpHcorrection;


             // calculation for caustic soda

             endphcaustic = Convert.ToDouble(cmbPHCausticCEB.SelectedItem);
             // Read from SelectedItem; the combo lists only 10.5 to 12.5.
             Endphcaust = endphcaustic;
             proton = Math.Pow(10, -Endphcaust);

             // Same share calculation at the caustic end pH. At 10.5: bicarbonate share ≈ 29.1,
             // carbonate share ≈ 70.9, free CO2 ≈ 0.002.
             I5 = proton / (Math.Pow(10, -KW));
             Alpha2 = proton / (Math.Pow(10, -K1));
             Alpha1 = I5 * Alpha2;
             Alpha0 = 100.00 / (1.00 + (1.00 / I5 + 1.00 / Alpha1));
             con1 = 100.00 / I5 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);
             con2 = 100.00 / Alpha1 / (1.00 + 1.00 / I5 + 1.00 / Alpha1);


             // Confraction 1 gives the %age of HCO3- at caustic endph
             // Confraction 2 gives the %age of CO3- at caustic endph

             confraction1 = con1;
             confraction2 = con2;

             sumofstph = freeco2 + Acid2PhHCO3 + Acid2PhCO3;

             con4 = (sumofstph * Alpha0) / 100.00;
             con5 = (sumofstph * confraction1) / 100.00;
             con6 = (sumofstph * confraction2) / 100.00;
             con7 = con4 * 62;
             con8 = con5 * 61;
             con9 = con6 * 60;

             // Same rule as the acid side, with 39.98: con5 ≈ 1.050 and con6 ≈ 2.554, so |1.950 −
             // 5.104| × 39.98 ≈ 126.1. The Math.Abs keeps the result positive although carbonate
             // rises here.
             con10 = Math.Abs((Acid2PhHCO3 - con5) + ((Acid2PhCO3 - con6) * 2)) * 39.98;


             // OH- Required to reach caustic endph

             if (startph < 7.00 && Endphcaust <= 7.00)
             {
                 // A feed pH of 7 or more with an end pH of 7 or less matches no branch and keeps
                 // the previous static value. Feed 7.0 to 10.5 takes the third branch: (10^-3.5 −
                 // 10^-7) × 1000 × 39.98 ≈ 12.6.
                 RequiredpHcorrectioncaustic = (Math.Pow(10, -startph)) - (Math.Pow(10, -Endphcaust)) * 1000 * 39.98;
             }
             else if (startph < 7.00 && Endphcaust >= 7.00)
             {
                 RequiredpHcorrectioncaustic = ((Math.Pow(10, -startph - Math.Pow(10, -7.00))) + (Math.Pow(10, -(14.00 - Endphcaust) - Math.Pow(10, -7.00)))) * 1000 * 39.98;
             }
             else if (startph >= 7.00 && Endphcaust > 7.00)
             {
                 RequiredpHcorrectioncaustic = ((Math.Pow(10, -(14.00 - Endphcaust)) - (Math.Pow(10, -(14.00 - startph))))) * 1000 * 39.98;
             }


             // Example: 126.1 + 12.6 ≈ 138.7 mg/L.
             Totalconcentrationrequiredforcaustic = con10 + RequiredpHcorrectioncaustic;


             // Written on every completed run of cal, even when the caller only needed the acid
             // dose.
             txtCausticDoseCEB.Text = Math.Round(Totalconcentrationrequiredforcaustic, 2).ToString();

         }

         /// <summary>
         /// Sulfuric acid dose: reruns cal to refresh the carbonate amounts from the current boxes,
         /// then divides their change by NormalitySOL. H2so4unit is set only by CAL2, so CAL2 must
         /// run before this; the text is parsed with the current culture.
         /// </summary>
         public void cal3()
         {

             double NormalitySOL = Convert.ToDouble(H2so4unit);  // taken acc to table value coming from database

             this.cal();

             // Unlike cal, no Math.Abs is taken here. With the example amounts this is (3.0 −
             // 0.00006 + 0.0023 × 2) × 98.08 / NormalitySOL ≈ 294.7 / NormalitySOL.
             requiredalkalinity = (((Acid2PhHCO3 - ENDAcid2PhHCO3)) / NormalitySOL
                                 + ((Acid2PhCO3 - ENDAcid2PhCO3) * (2.00 / NormalitySOL))) * 98.08;



             double hPlusEnd = Math.Pow(10, -Endph);
             double hPlusStart = Math.Pow(10, -startph);

             // Feed 7.0 to end 1.5: (0.031623 − 0.0000001) / 2 × 98.08 × 1000 ≈ 1550.8.
             RequiredpHcorrectionH2SO4 = (((hPlusEnd-hPlusStart))/ 2) * 98.08 * 1000;
             
             TotalconcentrationrequiredforH2SO4 = requiredalkalinity + RequiredpHcorrectionH2SO4;
             // Replaces the acid box, which cal leaves untouched; the caustic box was already set
             // inside cal.
             txtAcidDoseCEB.Text = Math.Round(TotalconcentrationrequiredforH2SO4, 2).ToString();
             
         }
        #endregion




         /// <summary>
         /// Defaults after this: acid pH 1.5, HCL, caustic pH 10.5, chlorine 50. All four combos
         /// are drop-down lists, so these items are the only values cal can read from them.
         /// </summary>
         private void FillCombo()
         {
             cmbPHAcidCEB.Items.Add("1.5");
             cmbPHAcidCEB.Items.Add("2");
             cmbPHAcidCEB.Items.Add("2.5");
             cmbPHAcidCEB.Items.Add("3");

             cmbPHAcidCEB.SelectedIndex = 0;


             cmbphacidcebUnit.Items.Add("HCL");
             cmbphacidcebUnit.Items.Add("H2SO4");

             cmbphacidcebUnit.SelectedIndex = 0;


             cmbPHCausticCEB.Items.Add("10.5");
             cmbPHCausticCEB.Items.Add("11");
             cmbPHCausticCEB.Items.Add("11.5");
             cmbPHCausticCEB.Items.Add("12");
             cmbPHCausticCEB.Items.Add("12.5");

             cmbPHCausticCEB.SelectedIndex = 0;


             cmbChlorinedoseCEB.Items.Add("50");
             cmbChlorinedoseCEB.Items.Add("100");
             cmbChlorinedoseCEB.Items.Add("150");
             cmbChlorinedoseCEB.Items.Add("200");
             cmbChlorinedoseCEB.Items.Add("250");

             cmbChlorinedoseCEB.SelectedIndex = 0;
         }



         #region Database & Form Functions

         /// <summary>
         /// Writes the current boxes as one row of tblProject_UF_CHE_CAL keyed by project and
         /// equipment, then saves the time-loss calculation through a new frmQSEP_TimelossCal that
         /// loads its own values with GiveVal first. The time-loss save runs even when the first
         /// save fails.
         /// </summary>
         public bool SaveMe()
         {
             getfields();

             strwherecnd = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID + "";
             string strrval;
             strrval = Program.p_objstdlnk.saveRecords(m_strfldNms, m_strfldVals, "tblProject_UF_CHE_CAL", "ID", Program.p_objCon_Project, strwherecnd);

             // Not shown here; it is used only for its GiveVal and SaveMe.
             frmQSEP_TimelossCal objfrmTLossCal = new frmQSEP_TimelossCal();

             objfrmTLossCal.GiveVal();
             bool isOk = objfrmTLossCal.SaveMe();

             // saveRecords gives "" when it could not read the table.
             return strrval != "" && isOk;
         }

         /// <summary>
         /// Thirteen names and thirteen values, in the same order. The flow rate is converted from
         /// the display unit to m3/hr for storage; GiveVal converts it back for display.
         /// </summary>
         public void getfields()
         {
             m_strfldNms = "intProjectID,int_EquipId,dblCEBFlowRate,dblTemperature,dblAlkalinity,dblTDS,dblFeedpH,pH_Acid_CEB,pH_Acid_CEB_Unit,Acid_Dose_CEB,pH_Caustic_CEB,Caustic_Dose_CEB,Free_Chlorine_Dose_CEB";

             // Fields are joined with "`^" in the order of m_strfldNms.
             m_strfldVals = Program.p_intprojID + "`^" + Program.p_intCurrEquipID + "`^"
                      
                         + Convert.ToString(Program.getNewFlowVal(Convert.ToDouble(txtCEBFlowRate.Text), Program.str_flow_unit, "m3/hr")) + "`^"
                         + txttemp.Text + "`^"
                         + txtalkalinity.Text + "`^"
                         + txtTDS.Text + "`^"
                         + txtFeedPH.Text + "`^"
                         + cmbPHAcidCEB.SelectedItem.ToString() + "`^"
                         + cmbphacidcebUnit.SelectedItem.ToString() + "`^"
                         + txtAcidDoseCEB.Text + "`^"
                         + cmbPHCausticCEB.SelectedItem.ToString() + "`^"
                         + txtCausticDoseCEB.Text + "`^"
                         + cmbChlorinedoseCEB.SelectedItem.ToString();
         }

         /// <summary>
         /// Loads the saved chemical row for the current project and equipment into the controls
         /// and the finalcal* statics, then reads the CEB pump flow from the water-loss row. With
         /// no chemical row, the text boxes keep their designer defaults (flow 0, 25, 150, 500, pH
         /// 7), the combos keep FillCombo's defaults and the statics keep their earlier values.
         /// </summary>
         private void GiveVal()
         {

             string strQry = "SELECT * FROM tblProject_UF_CHE_CAL WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
             System.Data.Common.DbDataReader Dr;
             // The reader is also published as Program.Dr_lvw, and the loop reads through that
             // field; the using block disposes the same object at the end.
             using (Dr = Program.Dr_lvw = PROPIPE_STDLINKCODE.MyTest.GetDataReader_old(Program.p_objCon_Project, strQry))
             {
                 while (Program.Dr_lvw.Read())
                 {
                     if (Program.Dr_lvw != null)
                     {
                         // Called only from local_load while m_intLoaded is 0, so these
                         // assignments start no recalculation.
                         if (Program.Dr_lvw["dblCEBFlowRate"].ToString() != null)
                             txtCEBFlowRate.Text = Program.Dr_lvw["dblCEBFlowRate"].ToString();
                         if (Program.Dr_lvw["dblTemperature"].ToString() != null)
                             txttemp.Text = Program.Dr_lvw["dblTemperature"].ToString();
                         if (Program.Dr_lvw["dblAlkalinity"].ToString() != null)
                             txtalkalinity.Text = Program.Dr_lvw["dblAlkalinity"].ToString();
                         if (Program.Dr_lvw["dblTDS"].ToString() != null)
                             txtTDS.Text = Program.Dr_lvw["dblTDS"].ToString();
                         if (Program.Dr_lvw["dblFeedpH"].ToString() != null)
                             txtFeedPH.Text = Program.Dr_lvw["dblFeedpH"].ToString();
                         if (Program.Dr_lvw["pH_Acid_CEB_Unit"].ToString() != null)
                             cmbphacidcebUnit.Text = Program.Dr_lvw["pH_Acid_CEB_Unit"].ToString();
                         if (Program.Dr_lvw["pH_Acid_CEB"].ToString() != null)
                             cmbPHAcidCEB.Text = Program.Dr_lvw["pH_Acid_CEB"].ToString();
                         if (Program.Dr_lvw["Acid_Dose_CEB"].ToString() != null)
                             txtAcidDoseCEB.Text = Program.Dr_lvw["Acid_Dose_CEB"].ToString();
                         if (Program.Dr_lvw["pH_Caustic_CEB"].ToString() != null)
                             cmbPHCausticCEB.Text = Program.Dr_lvw["pH_Caustic_CEB"].ToString();
                         if (Program.Dr_lvw["Caustic_Dose_CEB"].ToString() != null)
                             txtCausticDoseCEB.Text = Program.Dr_lvw["Caustic_Dose_CEB"].ToString();
                         if (Program.Dr_lvw["Free_Chlorine_Dose_CEB"].ToString() != null)
                             cmbChlorinedoseCEB.Text = Program.Dr_lvw["Free_Chlorine_Dose_CEB"].ToString();


                         //for giving value to public static double variables

                         finalcalcmbChlorinedoseCEB = Convert.ToDouble(cmbChlorinedoseCEB.Text);

                         // The stored doses must be numbers: they are parsed back and shown
                         // rounded to two decimals, e.g. 1262.4987 becomes 1262.5.
                         finalcaltxtAcidDoseCEB = Convert.ToDouble(txtAcidDoseCEB.Text);
                         txtAcidDoseCEB.Text = Math.Round(finalcaltxtAcidDoseCEB, 2).ToString();

                         //cmbphacidcebUnit  with combo box
                         cmbphacidcebUnit1 = cmbphacidcebUnit.Text;

                         finalcaltxtCausticDoseCEB = Convert.ToDouble(txtCausticDoseCEB.Text);
                         txtCausticDoseCEB.Text = Math.Round(finalcaltxtCausticDoseCEB, 2).ToString();

                         // Holds the flow as stored in m3/hr, before the water-loss row replaces
                         // the box below.
                         finalcalflowrate = Convert.ToDouble(txtCEBFlowRate.Text);

                     }
                 }
             }

             // Read second, so its CEBPumpFlow_UI takes the place of the flow from the chemical
             // row.
             strQry = "SELECT * FROM tblProject_UF_WATER_LOSS_CAL WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
             using (Dr = Program.Dr_lvw = PROPIPE_STDLINKCODE.MyTest.GetDataReader_old(Program.p_objCon_Project, strQry))
             {
                 while (Program.Dr_lvw.Read())
                 {
                     if (Program.Dr_lvw != null)
                     {
                         if (Program.Dr_lvw["CEBPumpFlow_UI"].ToString() != null)
                             txtCEBFlowRate.Text = Program.Dr_lvw["CEBPumpFlow_UI"].ToString();

                         double cebflow = Convert.ToDouble(txtCEBFlowRate.Text);
                         // Rounded in m3/hr before conversion to the display unit, so 12.3456 is
                         // converted from 12.35.
                         txtCEBFlowRate.Text = Math.Round(cebflow, 2).ToString();
                         txtCEBFlowRate.Text = Convert.ToString(Program.getNewFlowVal(Convert.ToDouble(txtCEBFlowRate.Text), "m3/hr", Program.str_flow_unit));
                     }
                 }
             }
             
         }


         /// <summary>
         /// False while a temperature, alkalinity, TDS or feed pH box is empty or partly typed, so
         /// the change handlers leave the doses until every box holds a number.
         /// </summary>
         private bool InputsAreNumbers()
         {
             double value;
             return double.TryParse(txttemp.Text, out value) && double.TryParse(txtalkalinity.Text, out value)
                 && double.TryParse(txtTDS.Text, out value) && double.TryParse(txtFeedPH.Text, out value);
         }

         /// <summary>
         /// Switching the acid recalculates the acid box through the chosen path; with HCL, cal
         /// also refreshes the caustic box.
         /// </summary>
         private void cmbphacidcebUnit_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {
                 if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
                 {
                     this.cal();
                     txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
                 }

                 if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
                 {
                     this.CAL2();
                     this.cal3();
                 }
             }
         }

  



         private void CAL2()
         {
             System.Data.Common.DbDataReader Dr;

             double feedph = Convert.ToDouble(txtFeedPH.Text);
             // The feed pH is written with the invariant culture so the SQL gets a point as
             // decimal separator, e.g. 7.5 stays "7.5". The query takes the smallest Hplus_H2SO4
             // among rows with pH at or above the feed pH.
             string strQry = "SELECT min(Hplus_H2SO4) as Hplus_H2SO4 FROM  tbl_UF_ChemicalConsumption_Calculations" + " WHERE pH >=" + feedph.ToString(CultureInfo.InvariantCulture);

             using (Dr = PROPIPE_STDLINKCODE.MyTest.GetDataReader_old(Program.p_objCon_Project, strQry))
             {
                 // An aggregate without GROUP BY returns a single row, so this loop body runs
                 // once.
                 while (Dr.Read())
                 {
                     if (Dr != null)
                     {
                         // MIN gives NULL when the feed pH is above every pH of the table.
                         // H2so4unit is static, so the value from an earlier lookup is then kept.
                         if (Dr["Hplus_H2SO4"] != DBNull.Value)
                             H2so4unit = Dr["Hplus_H2SO4"].ToString();

                     }
                 }
             }

         }



         private void cmbPHAcidCEB_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {
                 if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
                 {
                     this.cal();
                     txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
                 }

                 if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
                 {
                     this.CAL2();
                     this.cal3();
                 }
             }
         }

         /// <summary>
         /// Only the caustic dose depends on this combo, but cal recomputes the acid statics too;
         /// txtAcidDoseCEB is left as it was, so with H2SO4 it still shows cal3's value.
         /// </summary>
         private void cmbPHCausticCEB_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {

                 this.cal();
                 txtCausticDoseCEB.Text = Math.Round(Totalconcentrationrequiredforcaustic, 2).ToString();

             }
         }

         private void txtAcidDoseCEB_TextChanged(object sender, EventArgs e)
         {

         }

         private void groupBox1_Enter(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// The temperature box's handler recalculates through this one too.
         /// </summary>
         private void txtFeedPH_TextChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {
                 if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
                 {
                     this.cal();
                     txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
                 }

                 if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
                 {
                     this.CAL2();
                     this.cal3();
                 }
             }
         }

         /// <summary>
         /// Same branches as txtFeedPH_TextChanged.
         /// </summary>
         private void txtTDS_TextChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {
                 if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
                 {
                     this.cal();
                     txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
                 }

                 if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
                 {
                     this.CAL2();
                     this.cal3();
                 }
             }
         }

         /// <summary>
         /// Same branches as txtFeedPH_TextChanged.
         /// </summary>
         private void txtalkalinity_TextChanged(object sender, EventArgs e)
         {
             if (m_intLoaded == 1 && InputsAreNumbers())
             {
                 if (cmbphacidcebUnit.SelectedItem.ToString() == "HCL")
                 {
                     this.cal();
                     txtAcidDoseCEB.Text = Math.Round(Totalconcentrationrequired, 2).ToString();
                 }

                 if (cmbphacidcebUnit.SelectedItem.ToString() == "H2SO4")
                 {
                     this.CAL2();
                     this.cal3();
                 }
             }
         }

         private void txttemp_TextChanged(object sender, EventArgs e)
         {
             txtFeedPH_TextChanged(sender, e);
         }


         #endregion






         #region Windows Form Designer generated code
         /// <summary>
         /// InitializeComponent never assigns this, so Dispose skips the components.Dispose() call.
         /// </summary>
         private System.ComponentModel.IContainer components = null;

         private System.Windows.Forms.GroupBox groupBox1;
         private System.Windows.Forms.Label label1;
         private System.Windows.Forms.Label label16;
         private System.Windows.Forms.Label label15;
         private System.Windows.Forms.Label label14;
         private System.Windows.Forms.Label label13;
         private System.Windows.Forms.ComboBox cmbChlorinedoseCEB;
         private System.Windows.Forms.ComboBox cmbPHCausticCEB;
         private System.Windows.Forms.ComboBox cmbphacidcebUnit;
         private System.Windows.Forms.ComboBox cmbPHAcidCEB;
         private System.Windows.Forms.Label label12;
         private System.Windows.Forms.Label label11;
         private System.Windows.Forms.Label label10;
         private System.Windows.Forms.Label label9;
         private System.Windows.Forms.Label label8;
         private System.Windows.Forms.TextBox txtFeedPH;
         private System.Windows.Forms.TextBox txtTDS;
         private System.Windows.Forms.TextBox txtalkalinity;
         private System.Windows.Forms.TextBox txttemp;
         private System.Windows.Forms.Label label7;
         private System.Windows.Forms.Label label6;
         private System.Windows.Forms.Label label5;
         private System.Windows.Forms.Label label4;
         private System.Windows.Forms.Label label3;
         private System.Windows.Forms.Label label23;
         private System.Windows.Forms.Label label20;
         private System.Windows.Forms.Label label19;
         private System.Windows.Forms.TextBox txtCausticDoseCEB;
         private System.Windows.Forms.TextBox txtAcidDoseCEB;
         /// <summary>
         /// Read-only and disabled; shown in the unit of label3 (str_flow_unit) and converted to
         /// m3/hr by getfields.
         /// </summary>
         private System.Windows.Forms.TextBox txtCEBFlowRate;

         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         protected override void Dispose(bool disposing)
         {
             if (disposing && components != null)
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQSEP_ChemicalCal));
             this.groupBox1 = new System.Windows.Forms.GroupBox();
             this.txtCausticDoseCEB = new System.Windows.Forms.TextBox();
             this.txtAcidDoseCEB = new System.Windows.Forms.TextBox();
             this.txtCEBFlowRate = new System.Windows.Forms.TextBox();
             this.label23 = new System.Windows.Forms.Label();
             this.label20 = new System.Windows.Forms.Label();
             this.label19 = new System.Windows.Forms.Label();
             this.label16 = new System.Windows.Forms.Label();
             this.label15 = new System.Windows.Forms.Label();
             this.label14 = new System.Windows.Forms.Label();
             this.label13 = new System.Windows.Forms.Label();
             this.cmbChlorinedoseCEB = new System.Windows.Forms.ComboBox();
             this.cmbPHCausticCEB = new System.Windows.Forms.ComboBox();
             this.cmbphacidcebUnit = new System.Windows.Forms.ComboBox();
             this.cmbPHAcidCEB = new System.Windows.Forms.ComboBox();
             this.label12 = new System.Windows.Forms.Label();
             this.label11 = new System.Windows.Forms.Label();
             this.label10 = new System.Windows.Forms.Label();
             this.label9 = new System.Windows.Forms.Label();
             this.label8 = new System.Windows.Forms.Label();
             this.txtFeedPH = new System.Windows.Forms.TextBox();
             this.txtTDS = new System.Windows.Forms.TextBox();
             this.txtalkalinity = new System.Windows.Forms.TextBox();
             this.txttemp = new System.Windows.Forms.TextBox();
             this.label7 = new System.Windows.Forms.Label();
             this.label6 = new System.Windows.Forms.Label();
             this.label5 = new System.Windows.Forms.Label();
             this.label4 = new System.Windows.Forms.Label();
             this.label3 = new System.Windows.Forms.Label();
             this.label1 = new System.Windows.Forms.Label();
             this.groupBox1.SuspendLayout();
             this.SuspendLayout();
             // 
             // groupBox1
             // 
             this.groupBox1.Controls.Add(this.txtCausticDoseCEB);
             this.groupBox1.Controls.Add(this.txtAcidDoseCEB);
             this.groupBox1.Controls.Add(this.txtCEBFlowRate);
             this.groupBox1.Controls.Add(this.label23);
             this.groupBox1.Controls.Add(this.label20);
             this.groupBox1.Controls.Add(this.label19);
             this.groupBox1.Controls.Add(this.label16);
             this.groupBox1.Controls.Add(this.label15);
             this.groupBox1.Controls.Add(this.label14);
             this.groupBox1.Controls.Add(this.label13);
             this.groupBox1.Controls.Add(this.cmbChlorinedoseCEB);
             this.groupBox1.Controls.Add(this.cmbPHCausticCEB);
             this.groupBox1.Controls.Add(this.cmbphacidcebUnit);
             this.groupBox1.Controls.Add(this.cmbPHAcidCEB);
             this.groupBox1.Controls.Add(this.label12);
             this.groupBox1.Controls.Add(this.label11);
             this.groupBox1.Controls.Add(this.label10);
             this.groupBox1.Controls.Add(this.label9);
             this.groupBox1.Controls.Add(this.label8);
             this.groupBox1.Controls.Add(this.txtFeedPH);
             this.groupBox1.Controls.Add(this.txtTDS);
             this.groupBox1.Controls.Add(this.txtalkalinity);
             this.groupBox1.Controls.Add(this.txttemp);
             this.groupBox1.Controls.Add(this.label7);
             this.groupBox1.Controls.Add(this.label6);
             this.groupBox1.Controls.Add(this.label5);
             this.groupBox1.Controls.Add(this.label4);
             this.groupBox1.Controls.Add(this.label3);
             this.groupBox1.Controls.Add(this.label1);
             this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.groupBox1.Location = new System.Drawing.Point(0, 0);
             this.groupBox1.Name = "groupBox1";
             this.groupBox1.Size = new System.Drawing.Size(611, 154);
             this.groupBox1.TabIndex = 82;
             this.groupBox1.TabStop = false;
             this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
             // 
             // txtCausticDoseCEB
             // 
             this.txtCausticDoseCEB.BackColor = System.Drawing.Color.LightGoldenrodYellow;
             this.txtCausticDoseCEB.Enabled = false;
             this.txtCausticDoseCEB.Location = new System.Drawing.Point(413, 95);
             this.txtCausticDoseCEB.Name = "txtCausticDoseCEB";
             this.txtCausticDoseCEB.ReadOnly = true;
             this.txtCausticDoseCEB.Size = new System.Drawing.Size(121, 21);
             this.txtCausticDoseCEB.TabIndex = 33;
             // 
             // txtAcidDoseCEB
             // 
             this.txtAcidDoseCEB.BackColor = System.Drawing.Color.LightGoldenrodYellow;
             this.txtAcidDoseCEB.Enabled = false;
             this.txtAcidDoseCEB.Location = new System.Drawing.Point(413, 39);
             this.txtAcidDoseCEB.Name = "txtAcidDoseCEB";
             this.txtAcidDoseCEB.ReadOnly = true;
             this.txtAcidDoseCEB.Size = new System.Drawing.Size(121, 21);
             this.txtAcidDoseCEB.TabIndex = 32;
             this.txtAcidDoseCEB.TextChanged += new System.EventHandler(this.txtAcidDoseCEB_TextChanged);
             // 
             // txtCEBFlowRate
             // 
             this.txtCEBFlowRate.BackColor = System.Drawing.Color.LightGoldenrodYellow;
             this.txtCEBFlowRate.Enabled = false;
             this.txtCEBFlowRate.Location = new System.Drawing.Point(101, 12);
             this.txtCEBFlowRate.Name = "txtCEBFlowRate";
             this.txtCEBFlowRate.ReadOnly = true;
             this.txtCEBFlowRate.Size = new System.Drawing.Size(100, 21);
             this.txtCEBFlowRate.TabIndex = 31;
             this.txtCEBFlowRate.Text = "0";
             // 
             // label23
             // 
             this.label23.AutoSize = true;
             this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label23.Location = new System.Drawing.Point(204, 96);
             this.label23.Name = "label23";
             this.label23.Size = new System.Drawing.Size(31, 15);
             this.label23.TabIndex = 30;
             this.label23.Text = "mg/l";
             // 
             // label20
             // 
             this.label20.AutoSize = true;
             this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label20.Location = new System.Drawing.Point(204, 69);
             this.label20.Name = "label20";
             this.label20.Size = new System.Drawing.Size(89, 15);
             this.label20.TabIndex = 27;
             this.label20.Text = "mg/l as CaCO3";
             // 
             // label19
             // 
             this.label19.AutoSize = true;
             this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label19.Location = new System.Drawing.Point(204, 42);
             this.label19.Name = "label19";
             this.label19.Size = new System.Drawing.Size(23, 15);
             this.label19.TabIndex = 26;
             this.label19.Text = "° C";
             // 
             // label16
             // 
             this.label16.AutoSize = true;
             this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label16.Location = new System.Drawing.Point(540, 98);
             this.label16.Name = "label16";
             this.label16.Size = new System.Drawing.Size(31, 15);
             this.label16.TabIndex = 23;
             this.label16.Text = "mg/l";
             // 
             // label15
             // 
             this.label15.AutoSize = true;
             this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label15.Location = new System.Drawing.Point(540, 42);
             this.label15.Name = "label15";
             this.label15.Size = new System.Drawing.Size(31, 15);
             this.label15.TabIndex = 22;
             this.label15.Text = "mg/l";
             // 
             // label14
             // 
             this.label14.AutoSize = true;
             this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label14.Location = new System.Drawing.Point(540, 125);
             this.label14.Name = "label14";
             this.label14.Size = new System.Drawing.Size(31, 15);
             this.label14.TabIndex = 21;
             this.label14.Text = "mg/l";
             // 
             // label13
             // 
             this.label13.AutoSize = true;
             this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label13.Location = new System.Drawing.Point(540, 69);
             this.label13.Name = "label13";
             this.label13.Size = new System.Drawing.Size(41, 15);
             this.label13.TabIndex = 20;
             this.label13.Text = "NAOH";
             // 
             // cmbChlorinedoseCEB
             // 
             this.cmbChlorinedoseCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbChlorinedoseCEB.FormattingEnabled = true;
             this.cmbChlorinedoseCEB.Location = new System.Drawing.Point(413, 120);
             this.cmbChlorinedoseCEB.Name = "cmbChlorinedoseCEB";
             this.cmbChlorinedoseCEB.Size = new System.Drawing.Size(121, 23);
             this.cmbChlorinedoseCEB.TabIndex = 19;
             // 
             // cmbPHCausticCEB
             // 
             this.cmbPHCausticCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbPHCausticCEB.FormattingEnabled = true;
             this.cmbPHCausticCEB.Location = new System.Drawing.Point(413, 66);
             this.cmbPHCausticCEB.Name = "cmbPHCausticCEB";
             this.cmbPHCausticCEB.Size = new System.Drawing.Size(121, 23);
             this.cmbPHCausticCEB.TabIndex = 18;
             this.cmbPHCausticCEB.SelectedIndexChanged += new System.EventHandler(this.cmbPHCausticCEB_SelectedIndexChanged);
             // 
             // cmbphacidcebUnit
             // 
             this.cmbphacidcebUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbphacidcebUnit.FormattingEnabled = true;
             this.cmbphacidcebUnit.Location = new System.Drawing.Point(540, 12);
             this.cmbphacidcebUnit.Name = "cmbphacidcebUnit";
             this.cmbphacidcebUnit.Size = new System.Drawing.Size(66, 23);
             this.cmbphacidcebUnit.TabIndex = 17;
             this.cmbphacidcebUnit.SelectedIndexChanged += new System.EventHandler(this.cmbphacidcebUnit_SelectedIndexChanged);
             // 
             // cmbPHAcidCEB
             // 
             this.cmbPHAcidCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbPHAcidCEB.FormattingEnabled = true;
             this.cmbPHAcidCEB.Location = new System.Drawing.Point(413, 12);
             this.cmbPHAcidCEB.Name = "cmbPHAcidCEB";
             this.cmbPHAcidCEB.Size = new System.Drawing.Size(121, 23);
             this.cmbPHAcidCEB.TabIndex = 16;
             this.cmbPHAcidCEB.SelectedIndexChanged += new System.EventHandler(this.cmbPHAcidCEB_SelectedIndexChanged);
             // 
             // label12
             // 
             this.label12.AutoSize = true;
             this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label12.Location = new System.Drawing.Point(269, 125);
             this.label12.Name = "label12";
             this.label12.Size = new System.Drawing.Size(140, 15);
             this.label12.TabIndex = 15;
             this.label12.Text = "Free Chlorine Dose CEB";
             // 
             // label11
             // 
             this.label11.AutoSize = true;
             this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label11.Location = new System.Drawing.Point(303, 98);
             this.label11.Name = "label11";
             this.label11.Size = new System.Drawing.Size(106, 15);
             this.label11.TabIndex = 14;
             this.label11.Text = "Caustic Dose CEB";
             // 
             // label10
             // 
             this.label10.AutoSize = true;
             this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label10.Location = new System.Drawing.Point(315, 69);
             this.label10.Name = "label10";
             this.label10.Size = new System.Drawing.Size(94, 15);
             this.label10.TabIndex = 13;
             this.label10.Text = "PH Caustic CEB";
             // 
             // label9
             // 
             this.label9.AutoSize = true;
             this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label9.Location = new System.Drawing.Point(320, 42);
             this.label9.Name = "label9";
             this.label9.Size = new System.Drawing.Size(89, 15);
             this.label9.TabIndex = 12;
             this.label9.Text = "Acid Dose CEB";
             // 
             // label8
             // 
             this.label8.AutoSize = true;
             this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label8.Location = new System.Drawing.Point(332, 15);
             this.label8.Name = "label8";
             this.label8.Size = new System.Drawing.Size(77, 15);
             this.label8.TabIndex = 11;
             this.label8.Text = "PH Acid CEB";
             // 
             // txtFeedPH
             // 
             this.txtFeedPH.Location = new System.Drawing.Point(101, 120);
             this.txtFeedPH.Name = "txtFeedPH";
             this.txtFeedPH.Size = new System.Drawing.Size(100, 21);
             this.txtFeedPH.TabIndex = 10;
             this.txtFeedPH.Text = "7";
             this.txtFeedPH.TextChanged += new System.EventHandler(this.txtFeedPH_TextChanged);
             // 
             // txtTDS
             // 
             this.txtTDS.Location = new System.Drawing.Point(101, 93);
             this.txtTDS.Name = "txtTDS";
             this.txtTDS.Size = new System.Drawing.Size(100, 21);
             this.txtTDS.TabIndex = 9;
             this.txtTDS.Text = "500";
             this.txtTDS.TextChanged += new System.EventHandler(this.txtTDS_TextChanged);
             // 
             // txtalkalinity
             // 
             this.txtalkalinity.Location = new System.Drawing.Point(101, 66);
             this.txtalkalinity.Name = "txtalkalinity";
             this.txtalkalinity.Size = new System.Drawing.Size(100, 21);
             this.txtalkalinity.TabIndex = 8;
             this.txtalkalinity.Text = "150";
             this.txtalkalinity.TextChanged += new System.EventHandler(this.txtalkalinity_TextChanged);
             // 
             // txttemp
             // 
             this.txttemp.Location = new System.Drawing.Point(101, 39);
             this.txttemp.Name = "txttemp";
             this.txttemp.Size = new System.Drawing.Size(100, 21);
             this.txttemp.TabIndex = 7;
             this.txttemp.Text = "25";
             this.txttemp.TextChanged += new System.EventHandler(this.txttemp_TextChanged);
             // 
             // label7
             // 
             this.label7.AutoSize = true;
             this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label7.Location = new System.Drawing.Point(41, 123);
             this.label7.Name = "label7";
             this.label7.Size = new System.Drawing.Size(55, 15);
             this.label7.TabIndex = 6;
             this.label7.Text = "Feed PH";
             // 
             // label6
             // 
             this.label6.AutoSize = true;
             this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label6.Location = new System.Drawing.Point(65, 96);
             this.label6.Name = "label6";
             this.label6.Size = new System.Drawing.Size(31, 15);
             this.label6.TabIndex = 5;
             this.label6.Text = "TDS";
             // 
             // label5
             // 
             this.label5.AutoSize = true;
             this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label5.Location = new System.Drawing.Point(42, 69);
             this.label5.Name = "label5";
             this.label5.Size = new System.Drawing.Size(54, 15);
             this.label5.TabIndex = 4;
             this.label5.Text = "Alkalinity";
             // 
             // label4
             // 
             this.label4.AutoSize = true;
             this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label4.Location = new System.Drawing.Point(17, 42);
             this.label4.Name = "label4";
             this.label4.Size = new System.Drawing.Size(78, 15);
             this.label4.TabIndex = 3;
             this.label4.Text = "Temperature";
             // 
             // label3
             // 
             this.label3.AutoSize = true;
             this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label3.Location = new System.Drawing.Point(204, 15);
             this.label3.Name = "label3";
             this.label3.Size = new System.Drawing.Size(37, 15);
             this.label3.TabIndex = 2;
             this.label3.Text = "M3/H";
             // 
             // label1
             // 
             this.label1.AutoSize = true;
             this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.label1.Location = new System.Drawing.Point(7, 15);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(89, 15);
             this.label1.TabIndex = 0;
             this.label1.Text = "CEB Flow Rate";
             // 
             // frmQSEP_ChemicalCal
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.BackColor = System.Drawing.Color.LightSteelBlue;
             this.ClientSize = new System.Drawing.Size(611, 154);
             this.ControlBox = false;
             this.Controls.Add(this.groupBox1);
             this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
             this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
             this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
             this.Name = "frmQSEP_ChemicalCal";
             this.Tag = "3";
             this.Text = "CHEMICAL CALCULATIONS / CONSUMPTION";
             this.Load += new System.EventHandler(this.frmQSEP_ChemicalCal_Load);
             this.groupBox1.ResumeLayout(false);
             this.groupBox1.PerformLayout();
             this.ResumeLayout(false);

         }


         #endregion
        
         
    }
}
