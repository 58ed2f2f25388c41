/*
 * Works out the seconds lost each hour to cleaning and valve changeovers for one project and unit,
 * shows them in read-only boxes, and writes them to tblProject_UF_TIMELOSS. Loading calls GiveVal,
 * which reads the unit's design row and runs FillSide once per side. SaveMe only reads the boxes'
 * text, so whatever GiveVal last wrote is what gets stored. Program.p_intprojID and
 * Program.p_intCurrEquipID choose the row for both reading and saving, so they must not change
 * between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    /// <summary>
    /// Time lost each hour to backflushes, CEBs, forward flushes and valve changeovers, worked out
    /// from the unit's design row for the user's settings and the recommended (_R) ones, with the
    /// hours lost a day and the production they cost. frmQSEP_ChemicalCal also fills and saves
    /// this page without showing it.
    /// </summary>
    public class frmQSEP_TimelossCal : System.Windows.Forms.Form
    {
        // The user-side boxes, then the recommended-side boxes, then the two production boxes,
        // in this order.
        private const string m_strfldNms = "NORMAL_BACKFLUSH_UI,CHEMICAL_DOSING_CEB1_UI,SOAKING_5_min_CEB1_UI,BACK_FLUSH_CEB1_UI,TOTAL_TIME_LOSS_CEB1_UI" +
                           ",CHEMICAL_DOSING_CEB2_UI,SOAKING_5_min_CEB2_UI,BACK_FLUSH_CEB2_UI,TOTAL_TIME_LOSS_CEB2_UI" +
                           ",CHEMICAL_DOSING_CEB3_UI,SOAKING_5_min_CEB3_UI,BACK_FLUSH_CEB3_UI,TOTAL_TIME_LOSS_CEB3_UI,FORWARD_FLUSH_DURATION_UI" +
                           ",NORMAL_BACK_FLUSH_30_sec_UI,CEB_1_UI,CEB_2_UI,CEB_3_UI,TOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI,TOTAL_TIMELOSS_PERHOUR_UI,TOTAL_TIME_LOSS_PER_DAY_UI" +
                           ",NORMAL_BACKFLUSH_R,CHEMICAL_DOSING_CEB1_R,SOAKING_5_min_CEB1_R,BACK_FLUSH_CEB1_R,TOTAL_TIME_LOSS_CEB1_R" +
                           ",CHEMICAL_DOSING_CEB2_R,SOAKING_5_min_CEB2_R,BACK_FLUSH_CEB2_R,TOTAL_TIME_LOSS_CEB2_R" +
                           ",CHEMICAL_DOSING_CEB3_R,SOAKING_5_min_CEB3_R,BACK_FLUSH_CEB3_R,TOTAL_TIME_LOSS_CEB3_R,FORWARD_FLUSH_DURATION_R" +
                           ",NORMAL_BACK_FLUSH_30_sec_R,CEB_1_R,CEB_2_R,CEB_3_R,TOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R,TOTAL_TIMELOSS_PERHOUR_R" +
                           ",TOTAL_TIME_LOSS_PER_DAY_R,dbllossprdoftimeloss1_UI,dblRMlossprdoftimeloss";

        /// <summary>
        /// The 21 user-side boxes, in the same order as the first 21 names in m_strfldNms and as
        /// the values FillSide builds. Reordering one of the three without the others shifts every
        /// shown and saved value.
        /// </summary>
        private TextBox[] m_txtUser;
        /// <summary>
        /// The 21 recommended-side boxes, matching the next 21 names in m_strfldNms in the same
        /// way.
        /// </summary>
        private TextBox[] m_txtRecommended;

        public frmQSEP_TimelossCal()
        {
            InitializeComponent();
            // The arrays are built after InitializeComponent because the TextBox fields are still
            // null before it runs.
            m_txtUser = new TextBox[] { txtNORMAL_BACKFLUSH_UI, txtCHEMICAL_DOSING_CEB1_UI, txtSOAKING_5_min_CEB1_UI, txtBACK_FLUSH_CEB1_UI, txtTOTAL_TIME_LOSS_CEB1_UI,
                txtCHEMICAL_DOSING_CEB2_UI, txtSOAKING_5_min_CEB2_UI, txtBACK_FLUSH_CEB2_UI, txtTOTAL_TIME_LOSS_CEB2_UI,
                txtCHEMICAL_DOSING_CEB3_UI, txtSOAKING_5_min_CEB3_UI, txtBACK_FLUSH_CEB3_UI, txtTOTAL_TIME_LOSS_CEB3_UI, txtFORWARD_FLUSH_DURATION_UI,
                txtNORMAL_BACK_FLUSH_30_sec_UI, txtCEB_1_UI, txtCEB_2_UI, txtCEB_3_UI, txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI, txtTOTAL_TIMELOSS_PERHOUR_UI, txtTOTAL_TIME_LOSS_PER_DAY_UI };
            m_txtRecommended = new TextBox[] { txtNORMAL_BACKFLUSH_R, txtCHEMICAL_DOSING_CEB1_R, txtSOAKING_5_min_CEB1_R, txtBACK_FLUSH_CEB1_R, txtTOTAL_TIME_LOSS_CEB1_R,
                txtCHEMICAL_DOSING_CEB2_R, txtSOAKING_5_min_CEB2_R, txtBACK_FLUSH_CEB2_R, txtTOTAL_TIME_LOSS_CEB2_R,
                txtCHEMICAL_DOSING_CEB3_R, txtSOAKING_5_min_CEB3_R, txtBACK_FLUSH_CEB3_R, txtTOTAL_TIME_LOSS_CEB3_R, txtFORWARD_FLUSH_DURATION_R,
                txtNORMAL_BACK_FLUSH_30_sec_R, txtCEB_1_R, txtCEB_2_R, txtCEB_3_R, txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R, txtTOTAL_TIMELOSS_PERHOUR_R, txtTOTAL_TIME_LOSS_PER_DAY_R };
        }

        private void frmQSEP_TimelossCal_Load(object sender, EventArgs e)
        {
            GiveVal();
        }

        #region Database & Form Functions

        public bool SaveMe()
        {
            // Joins project id, unit id, the 21 user texts, the 21 recommended texts and the two
            // production texts with "`^". That makes 46 values, matching the 2 key names plus the
            // 44 names in m_strfldNms.
            string strFldVals = Program.p_intprojID + "`^" + Program.p_intCurrEquipID;
            foreach (TextBox txtBox in m_txtUser)
                strFldVals += "`^" + txtBox.Text;
            foreach (TextBox txtBox in m_txtRecommended)
                strFldVals += "`^" + txtBox.Text;
            strFldVals += "`^" + txtdbllossprdoftimeloss1_UI.Text + "`^" + txtdblRMlossprdoftimeloss.Text;

            // Same keys as the GiveVal query, so the stored record belongs to the row the values
            // were worked out from.
            string strwherecnd = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId," + m_strfldNms, strFldVals, "tblProject_UF_TIMELOSS", "ID", Program.p_objCon_Project, strwherecnd);
            // Every path that returns gives true; an exception from saveRecords propagates
            // instead.
            return true;
        }

        /// <summary>
        /// Works both sides out from the unit's row of tblProject_UF_MainDetails. Without that row
        /// the boxes keep what they hold.
        /// </summary>
        public void GiveVal()
        {
            string strQry = "SELECT * FROM tblProject_UF_MainDetails WHERE intProjectID =" + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            using (DbDataReader Dr = MyTest.GetDataReader_old(Program.p_objCon_Project, strQry))
            {
                // A null reader leaves every box unchanged. If several rows match, each one
                // overwrites the boxes, so the last row read wins.
                while (Dr != null && Dr.Read())
                {
                    // An empty suffix reads the user columns and "_R" the recommended ones.
                    // dblNet_Product_Flow has no suffix, so both sides use the same flow.
                    FillSide(Dr, "", m_txtUser, txtdbllossprdoftimeloss1_UI);
                    FillSide(Dr, "_R", m_txtRecommended, txtdblRMlossprdoftimeloss);
                }
            }
        }

        /// <summary>
        /// Fills one side in seconds per hour, the day's loss in hours and the production lost in
        /// m³/h, each rounded to 2 places. Durations are in seconds, the backflush frequency in
        /// minutes and the CEB frequencies in hours.
        /// </summary>
        private void FillSide(IDataRecord row, string side, TextBox[] boxes, TextBox txtLoss)
        {
            double durationBF = Convert.ToDouble(row["Duration_Back_Flush" + side].ToString());
            double freqBF = Convert.ToDouble(row["Frequency_Back_Flush" + side].ToString());
            double durationFF = Convert.ToDouble(row["Duration_Forward_Flush" + side].ToString());
            double[] durationCEB = new double[3], freqCEB = new double[3];
            for (int n = 0; n < 3; n++)
            {
                durationCEB[n] = Convert.ToDouble(row["Duration_chemical_injectionCEB" + (n + 1) + side].ToString());
                freqCEB[n] = Convert.ToDouble(row["Frequency_CEB_" + (n + 1) + side].ToString());
            }

            // Seconds per backflush times 60, divided by minutes between backflushes, gives
            // seconds per hour. For example, 60 s every 30 min gives 60*60/30 = 120. A zero
            // frequency gives Infinity or NaN here, not an exception.
            double normalBF = durationBF * 60 / freqBF;
            List<double> values = new List<double> { normalBF };
            double totalCEB = 0;
            for (int n = 0; n < 3; n++)
            {
                // Seconds per dose divided by hours between CEBs gives seconds per hour. For
                // example, 600 s every 24 h gives 25.
                double dosing = durationCEB[n] / freqCEB[n];
                // A fixed 300 s soak per CEB; with 24 h between CEBs that is 12.5 s/hr.
                double soaking = 300 / freqCEB[n];
                // The backflush that goes with each CEB, as the water-loss page counts it.
                double backFlushCEB = durationBF / freqCEB[n];
                // Four values per CEB: dosing, soaking, backflush, and their sum. Across the three
                // CEBs these fill list indexes 1 to 12.
                values.AddRange(new double[] { dosing, soaking, backFlushCEB, dosing + soaking + backFlushCEB });
                totalCEB += dosing + soaking + backFlushCEB;
            }
            // One forward flush for each backflush.
            double forwardFlush = durationFF * 60 / freqBF;
            // Index 13; uses the backflush frequency in minutes, like normalBF.
            values.Add(forwardFlush);

            // Each valve changeover takes 30 seconds.
            double valveTotal = 30 * 60 / freqBF;
            // Backflush changeovers, index 14. With 30 min between backflushes this is 30*60/30 =
            // 60 s/hr.
            values.Add(valveTotal);
            for (int n = 0; n < 3; n++)
            {
                // One 30 s changeover per CEB, at indexes 15 to 17. valveTotal also collects them,
                // so index 18 gets the whole changeover sum.
                values.Add(30 / freqCEB[n]);
                valveTotal += 30 / freqCEB[n];
            }
            values.Add(valveTotal);

            // The backflush tied to each CEB is already inside totalCEB. The normal backflush is
            // counted separately through normalBF.
            double perHour = normalBF + totalCEB + forwardFlush + valveTotal;
            // Seconds lost per hour times 24 hours, divided by 3600, gives hours lost per day. For
            // example, 360 s/hr gives 2.4 h/day.
            double perDay = perHour * 24 / 3600;
            // Indexes 19 and 20 finish the list at 21 values, one for each box in either array.
            values.Add(perHour);
            values.Add(perDay);

            // Rounding applies only to the text. SaveMe stores this rounded text, while the
            // production figure below uses the unrounded perDay.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = Math.Round(values[i], 2).ToString();

            // Net flow times the fraction of the day lost. For example, 100 m³/h with 2.4 h/day
            // lost gives 100*2.4/24 = 10 m³/h.
            txtLoss.Text = Math.Round(Convert.ToDouble(row["dblNet_Product_Flow"].ToString()) * perDay / 24, 2).ToString();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null here because InitializeComponent never creates it, so the Dispose check skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblRecommended;
        private System.Windows.Forms.Label lblNORMAL_BACKFLUSH;
        private System.Windows.Forms.TextBox txtNORMAL_BACKFLUSH_UI;
        private System.Windows.Forms.TextBox txtNORMAL_BACKFLUSH_R;
        private System.Windows.Forms.Label lblCHEMICAL_DOSING_CEB1;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB1_UI;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB1_R;
        private System.Windows.Forms.Label lblSOAKING_5_min_CEB1;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB1_UI;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB1_R;
        private System.Windows.Forms.Label lblBACK_FLUSH_CEB1;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB1_UI;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB1_R;
        private System.Windows.Forms.Label lblTOTAL_TIME_LOSS_CEB1;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB1_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB1_R;
        private System.Windows.Forms.Label lblCHEMICAL_DOSING_CEB2;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB2_UI;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB2_R;
        private System.Windows.Forms.Label lblSOAKING_5_min_CEB2;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB2_UI;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB2_R;
        private System.Windows.Forms.Label lblBACK_FLUSH_CEB2;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB2_UI;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB2_R;
        private System.Windows.Forms.Label lblTOTAL_TIME_LOSS_CEB2;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB2_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB2_R;
        private System.Windows.Forms.Label lblCHEMICAL_DOSING_CEB3;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB3_UI;
        private System.Windows.Forms.TextBox txtCHEMICAL_DOSING_CEB3_R;
        private System.Windows.Forms.Label lblSOAKING_5_min_CEB3;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB3_UI;
        private System.Windows.Forms.TextBox txtSOAKING_5_min_CEB3_R;
        private System.Windows.Forms.Label lblBACK_FLUSH_CEB3;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB3_UI;
        private System.Windows.Forms.TextBox txtBACK_FLUSH_CEB3_R;
        private System.Windows.Forms.Label lblTOTAL_TIME_LOSS_CEB3;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB3_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_CEB3_R;
        private System.Windows.Forms.Label lblFORWARD_FLUSH_DURATION;
        private System.Windows.Forms.TextBox txtFORWARD_FLUSH_DURATION_UI;
        private System.Windows.Forms.TextBox txtFORWARD_FLUSH_DURATION_R;
        private System.Windows.Forms.Label lblNORMAL_BACK_FLUSH_30_sec;
        private System.Windows.Forms.TextBox txtNORMAL_BACK_FLUSH_30_sec_UI;
        private System.Windows.Forms.TextBox txtNORMAL_BACK_FLUSH_30_sec_R;
        private System.Windows.Forms.Label lblCEB_1;
        private System.Windows.Forms.TextBox txtCEB_1_UI;
        private System.Windows.Forms.TextBox txtCEB_1_R;
        private System.Windows.Forms.Label lblCEB_2;
        private System.Windows.Forms.TextBox txtCEB_2_UI;
        private System.Windows.Forms.TextBox txtCEB_2_R;
        private System.Windows.Forms.Label lblCEB_3;
        private System.Windows.Forms.TextBox txtCEB_3_UI;
        private System.Windows.Forms.TextBox txtCEB_3_R;
        private System.Windows.Forms.Label lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R;
        private System.Windows.Forms.Label lblTOTAL_TIMELOSS_PERHOUR;
        private System.Windows.Forms.TextBox txtTOTAL_TIMELOSS_PERHOUR_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIMELOSS_PERHOUR_R;
        private System.Windows.Forms.Label lblTOTAL_TIME_LOSS_PER_DAY;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_PER_DAY_UI;
        private System.Windows.Forms.TextBox txtTOTAL_TIME_LOSS_PER_DAY_R;
        private System.Windows.Forms.Label lbllossprdoftimeloss;
        /// <summary>
        /// The two production boxes sit outside both arrays. FillSide fills them through its
        /// txtLoss parameter, and SaveMe appends them last, matching the last two names in
        /// m_strfldNms.
        /// </summary>
        private System.Windows.Forms.TextBox txtdbllossprdoftimeloss1_UI;
        private System.Windows.Forms.TextBox txtdblRMlossprdoftimeloss;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container; base.Dispose then disposes the form
            // and its controls.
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
            this.lblUser = new System.Windows.Forms.Label();
            this.lblRecommended = new System.Windows.Forms.Label();
            this.lblNORMAL_BACKFLUSH = new System.Windows.Forms.Label();
            this.txtNORMAL_BACKFLUSH_UI = new System.Windows.Forms.TextBox();
            this.txtNORMAL_BACKFLUSH_R = new System.Windows.Forms.TextBox();
            this.lblCHEMICAL_DOSING_CEB1 = new System.Windows.Forms.Label();
            this.txtCHEMICAL_DOSING_CEB1_UI = new System.Windows.Forms.TextBox();
            this.txtCHEMICAL_DOSING_CEB1_R = new System.Windows.Forms.TextBox();
            this.lblSOAKING_5_min_CEB1 = new System.Windows.Forms.Label();
            this.txtSOAKING_5_min_CEB1_UI = new System.Windows.Forms.TextBox();
            this.txtSOAKING_5_min_CEB1_R = new System.Windows.Forms.TextBox();
            this.lblBACK_FLUSH_CEB1 = new System.Windows.Forms.Label();
            this.txtBACK_FLUSH_CEB1_UI = new System.Windows.Forms.TextBox();
            this.txtBACK_FLUSH_CEB1_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIME_LOSS_CEB1 = new System.Windows.Forms.Label();
            this.txtTOTAL_TIME_LOSS_CEB1_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIME_LOSS_CEB1_R = new System.Windows.Forms.TextBox();
            this.lblCHEMICAL_DOSING_CEB2 = new System.Windows.Forms.Label();
            this.txtCHEMICAL_DOSING_CEB2_UI = new System.Windows.Forms.TextBox();
            this.txtCHEMICAL_DOSING_CEB2_R = new System.Windows.Forms.TextBox();
            this.lblSOAKING_5_min_CEB2 = new System.Windows.Forms.Label();
            this.txtSOAKING_5_min_CEB2_UI = new System.Windows.Forms.TextBox();
            this.txtSOAKING_5_min_CEB2_R = new System.Windows.Forms.TextBox();
            this.lblBACK_FLUSH_CEB2 = new System.Windows.Forms.Label();
            this.txtBACK_FLUSH_CEB2_UI = new System.Windows.Forms.TextBox();
            this.txtBACK_FLUSH_CEB2_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIME_LOSS_CEB2 = new System.Windows.Forms.Label();
            this.txtTOTAL_TIME_LOSS_CEB2_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIME_LOSS_CEB2_R = new System.Windows.Forms.TextBox();
            this.lblCHEMICAL_DOSING_CEB3 = new System.Windows.Forms.Label();
            this.txtCHEMICAL_DOSING_CEB3_UI = new System.Windows.Forms.TextBox();
            this.txtCHEMICAL_DOSING_CEB3_R = new System.Windows.Forms.TextBox();
            this.lblSOAKING_5_min_CEB3 = new System.Windows.Forms.Label();
            this.txtSOAKING_5_min_CEB3_UI = new System.Windows.Forms.TextBox();
            this.txtSOAKING_5_min_CEB3_R = new System.Windows.Forms.TextBox();
            this.lblBACK_FLUSH_CEB3 = new System.Windows.Forms.Label();
            this.txtBACK_FLUSH_CEB3_UI = new System.Windows.Forms.TextBox();
            this.txtBACK_FLUSH_CEB3_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIME_LOSS_CEB3 = new System.Windows.Forms.Label();
            this.txtTOTAL_TIME_LOSS_CEB3_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIME_LOSS_CEB3_R = new System.Windows.Forms.TextBox();
            this.lblFORWARD_FLUSH_DURATION = new System.Windows.Forms.Label();
            this.txtFORWARD_FLUSH_DURATION_UI = new System.Windows.Forms.TextBox();
            this.txtFORWARD_FLUSH_DURATION_R = new System.Windows.Forms.TextBox();
            this.lblNORMAL_BACK_FLUSH_30_sec = new System.Windows.Forms.Label();
            this.txtNORMAL_BACK_FLUSH_30_sec_UI = new System.Windows.Forms.TextBox();
            this.txtNORMAL_BACK_FLUSH_30_sec_R = new System.Windows.Forms.TextBox();
            this.lblCEB_1 = new System.Windows.Forms.Label();
            this.txtCEB_1_UI = new System.Windows.Forms.TextBox();
            this.txtCEB_1_R = new System.Windows.Forms.TextBox();
            this.lblCEB_2 = new System.Windows.Forms.Label();
            this.txtCEB_2_UI = new System.Windows.Forms.TextBox();
            this.txtCEB_2_R = new System.Windows.Forms.TextBox();
            this.lblCEB_3 = new System.Windows.Forms.Label();
            this.txtCEB_3_UI = new System.Windows.Forms.TextBox();
            this.txtCEB_3_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER = new System.Windows.Forms.Label();
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIMELOSS_PERHOUR = new System.Windows.Forms.Label();
            this.txtTOTAL_TIMELOSS_PERHOUR_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIMELOSS_PERHOUR_R = new System.Windows.Forms.TextBox();
            this.lblTOTAL_TIME_LOSS_PER_DAY = new System.Windows.Forms.Label();
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI = new System.Windows.Forms.TextBox();
            this.txtTOTAL_TIME_LOSS_PER_DAY_R = new System.Windows.Forms.TextBox();
            this.lbllossprdoftimeloss = new System.Windows.Forms.Label();
            this.txtdbllossprdoftimeloss1_UI = new System.Windows.Forms.TextBox();
            this.txtdblRMlossprdoftimeloss = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblUser.Location = new System.Drawing.Point(360, 12);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(110, 15);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "User";
            // 
            // lblRecommended
            // 
            this.lblRecommended.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblRecommended.Location = new System.Drawing.Point(480, 12);
            this.lblRecommended.Name = "lblRecommended";
            this.lblRecommended.Size = new System.Drawing.Size(110, 15);
            this.lblRecommended.TabIndex = 1;
            this.lblRecommended.Text = "Recommended";
            // 
            // lblNORMAL_BACKFLUSH
            // 
            this.lblNORMAL_BACKFLUSH.Location = new System.Drawing.Point(12, 39);
            this.lblNORMAL_BACKFLUSH.Name = "lblNORMAL_BACKFLUSH";
            this.lblNORMAL_BACKFLUSH.Size = new System.Drawing.Size(340, 15);
            this.lblNORMAL_BACKFLUSH.TabIndex = 2;
            this.lblNORMAL_BACKFLUSH.Text = "Normal backflush (sec/hr)";
            // 
            // txtNORMAL_BACKFLUSH_UI
            // 
            this.txtNORMAL_BACKFLUSH_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNORMAL_BACKFLUSH_UI.Location = new System.Drawing.Point(360, 36);
            this.txtNORMAL_BACKFLUSH_UI.Name = "txtNORMAL_BACKFLUSH_UI";
            this.txtNORMAL_BACKFLUSH_UI.ReadOnly = true;
            this.txtNORMAL_BACKFLUSH_UI.Size = new System.Drawing.Size(110, 21);
            this.txtNORMAL_BACKFLUSH_UI.TabIndex = 3;
            // 
            // txtNORMAL_BACKFLUSH_R
            // 
            this.txtNORMAL_BACKFLUSH_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNORMAL_BACKFLUSH_R.Location = new System.Drawing.Point(480, 36);
            this.txtNORMAL_BACKFLUSH_R.Name = "txtNORMAL_BACKFLUSH_R";
            this.txtNORMAL_BACKFLUSH_R.ReadOnly = true;
            this.txtNORMAL_BACKFLUSH_R.Size = new System.Drawing.Size(110, 21);
            this.txtNORMAL_BACKFLUSH_R.TabIndex = 4;
            // 
            // lblCHEMICAL_DOSING_CEB1
            // 
            this.lblCHEMICAL_DOSING_CEB1.Location = new System.Drawing.Point(12, 65);
            this.lblCHEMICAL_DOSING_CEB1.Name = "lblCHEMICAL_DOSING_CEB1";
            this.lblCHEMICAL_DOSING_CEB1.Size = new System.Drawing.Size(340, 15);
            this.lblCHEMICAL_DOSING_CEB1.TabIndex = 5;
            this.lblCHEMICAL_DOSING_CEB1.Text = "CEB 1 chemical dosing (sec/hr)";
            // 
            // txtCHEMICAL_DOSING_CEB1_UI
            // 
            this.txtCHEMICAL_DOSING_CEB1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB1_UI.Location = new System.Drawing.Point(360, 62);
            this.txtCHEMICAL_DOSING_CEB1_UI.Name = "txtCHEMICAL_DOSING_CEB1_UI";
            this.txtCHEMICAL_DOSING_CEB1_UI.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB1_UI.TabIndex = 6;
            // 
            // txtCHEMICAL_DOSING_CEB1_R
            // 
            this.txtCHEMICAL_DOSING_CEB1_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB1_R.Location = new System.Drawing.Point(480, 62);
            this.txtCHEMICAL_DOSING_CEB1_R.Name = "txtCHEMICAL_DOSING_CEB1_R";
            this.txtCHEMICAL_DOSING_CEB1_R.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB1_R.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB1_R.TabIndex = 7;
            // 
            // lblSOAKING_5_min_CEB1
            // 
            this.lblSOAKING_5_min_CEB1.Location = new System.Drawing.Point(12, 91);
            this.lblSOAKING_5_min_CEB1.Name = "lblSOAKING_5_min_CEB1";
            this.lblSOAKING_5_min_CEB1.Size = new System.Drawing.Size(340, 15);
            this.lblSOAKING_5_min_CEB1.TabIndex = 8;
            this.lblSOAKING_5_min_CEB1.Text = "CEB 1 soaking, 5 min (sec/hr)";
            // 
            // txtSOAKING_5_min_CEB1_UI
            // 
            this.txtSOAKING_5_min_CEB1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB1_UI.Location = new System.Drawing.Point(360, 88);
            this.txtSOAKING_5_min_CEB1_UI.Name = "txtSOAKING_5_min_CEB1_UI";
            this.txtSOAKING_5_min_CEB1_UI.ReadOnly = true;
            this.txtSOAKING_5_min_CEB1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB1_UI.TabIndex = 9;
            // 
            // txtSOAKING_5_min_CEB1_R
            // 
            this.txtSOAKING_5_min_CEB1_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB1_R.Location = new System.Drawing.Point(480, 88);
            this.txtSOAKING_5_min_CEB1_R.Name = "txtSOAKING_5_min_CEB1_R";
            this.txtSOAKING_5_min_CEB1_R.ReadOnly = true;
            this.txtSOAKING_5_min_CEB1_R.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB1_R.TabIndex = 10;
            // 
            // lblBACK_FLUSH_CEB1
            // 
            this.lblBACK_FLUSH_CEB1.Location = new System.Drawing.Point(12, 117);
            this.lblBACK_FLUSH_CEB1.Name = "lblBACK_FLUSH_CEB1";
            this.lblBACK_FLUSH_CEB1.Size = new System.Drawing.Size(340, 15);
            this.lblBACK_FLUSH_CEB1.TabIndex = 11;
            this.lblBACK_FLUSH_CEB1.Text = "CEB 1 backflush (sec/hr)";
            // 
            // txtBACK_FLUSH_CEB1_UI
            // 
            this.txtBACK_FLUSH_CEB1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB1_UI.Location = new System.Drawing.Point(360, 114);
            this.txtBACK_FLUSH_CEB1_UI.Name = "txtBACK_FLUSH_CEB1_UI";
            this.txtBACK_FLUSH_CEB1_UI.ReadOnly = true;
            this.txtBACK_FLUSH_CEB1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB1_UI.TabIndex = 12;
            // 
            // txtBACK_FLUSH_CEB1_R
            // 
            this.txtBACK_FLUSH_CEB1_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB1_R.Location = new System.Drawing.Point(480, 114);
            this.txtBACK_FLUSH_CEB1_R.Name = "txtBACK_FLUSH_CEB1_R";
            this.txtBACK_FLUSH_CEB1_R.ReadOnly = true;
            this.txtBACK_FLUSH_CEB1_R.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB1_R.TabIndex = 13;
            // 
            // lblTOTAL_TIME_LOSS_CEB1
            // 
            this.lblTOTAL_TIME_LOSS_CEB1.Location = new System.Drawing.Point(12, 143);
            this.lblTOTAL_TIME_LOSS_CEB1.Name = "lblTOTAL_TIME_LOSS_CEB1";
            this.lblTOTAL_TIME_LOSS_CEB1.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIME_LOSS_CEB1.TabIndex = 14;
            this.lblTOTAL_TIME_LOSS_CEB1.Text = "Total time loss CEB 1 (sec/hr)";
            // 
            // txtTOTAL_TIME_LOSS_CEB1_UI
            // 
            this.txtTOTAL_TIME_LOSS_CEB1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB1_UI.Location = new System.Drawing.Point(360, 140);
            this.txtTOTAL_TIME_LOSS_CEB1_UI.Name = "txtTOTAL_TIME_LOSS_CEB1_UI";
            this.txtTOTAL_TIME_LOSS_CEB1_UI.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB1_UI.TabIndex = 15;
            // 
            // txtTOTAL_TIME_LOSS_CEB1_R
            // 
            this.txtTOTAL_TIME_LOSS_CEB1_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB1_R.Location = new System.Drawing.Point(480, 140);
            this.txtTOTAL_TIME_LOSS_CEB1_R.Name = "txtTOTAL_TIME_LOSS_CEB1_R";
            this.txtTOTAL_TIME_LOSS_CEB1_R.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB1_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB1_R.TabIndex = 16;
            // 
            // lblCHEMICAL_DOSING_CEB2
            // 
            this.lblCHEMICAL_DOSING_CEB2.Location = new System.Drawing.Point(12, 169);
            this.lblCHEMICAL_DOSING_CEB2.Name = "lblCHEMICAL_DOSING_CEB2";
            this.lblCHEMICAL_DOSING_CEB2.Size = new System.Drawing.Size(340, 15);
            this.lblCHEMICAL_DOSING_CEB2.TabIndex = 17;
            this.lblCHEMICAL_DOSING_CEB2.Text = "CEB 2 chemical dosing (sec/hr)";
            // 
            // txtCHEMICAL_DOSING_CEB2_UI
            // 
            this.txtCHEMICAL_DOSING_CEB2_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB2_UI.Location = new System.Drawing.Point(360, 166);
            this.txtCHEMICAL_DOSING_CEB2_UI.Name = "txtCHEMICAL_DOSING_CEB2_UI";
            this.txtCHEMICAL_DOSING_CEB2_UI.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB2_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB2_UI.TabIndex = 18;
            // 
            // txtCHEMICAL_DOSING_CEB2_R
            // 
            this.txtCHEMICAL_DOSING_CEB2_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB2_R.Location = new System.Drawing.Point(480, 166);
            this.txtCHEMICAL_DOSING_CEB2_R.Name = "txtCHEMICAL_DOSING_CEB2_R";
            this.txtCHEMICAL_DOSING_CEB2_R.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB2_R.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB2_R.TabIndex = 19;
            // 
            // lblSOAKING_5_min_CEB2
            // 
            this.lblSOAKING_5_min_CEB2.Location = new System.Drawing.Point(12, 195);
            this.lblSOAKING_5_min_CEB2.Name = "lblSOAKING_5_min_CEB2";
            this.lblSOAKING_5_min_CEB2.Size = new System.Drawing.Size(340, 15);
            this.lblSOAKING_5_min_CEB2.TabIndex = 20;
            this.lblSOAKING_5_min_CEB2.Text = "CEB 2 soaking, 5 min (sec/hr)";
            // 
            // txtSOAKING_5_min_CEB2_UI
            // 
            this.txtSOAKING_5_min_CEB2_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB2_UI.Location = new System.Drawing.Point(360, 192);
            this.txtSOAKING_5_min_CEB2_UI.Name = "txtSOAKING_5_min_CEB2_UI";
            this.txtSOAKING_5_min_CEB2_UI.ReadOnly = true;
            this.txtSOAKING_5_min_CEB2_UI.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB2_UI.TabIndex = 21;
            // 
            // txtSOAKING_5_min_CEB2_R
            // 
            this.txtSOAKING_5_min_CEB2_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB2_R.Location = new System.Drawing.Point(480, 192);
            this.txtSOAKING_5_min_CEB2_R.Name = "txtSOAKING_5_min_CEB2_R";
            this.txtSOAKING_5_min_CEB2_R.ReadOnly = true;
            this.txtSOAKING_5_min_CEB2_R.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB2_R.TabIndex = 22;
            // 
            // lblBACK_FLUSH_CEB2
            // 
            this.lblBACK_FLUSH_CEB2.Location = new System.Drawing.Point(12, 221);
            this.lblBACK_FLUSH_CEB2.Name = "lblBACK_FLUSH_CEB2";
            this.lblBACK_FLUSH_CEB2.Size = new System.Drawing.Size(340, 15);
            this.lblBACK_FLUSH_CEB2.TabIndex = 23;
            this.lblBACK_FLUSH_CEB2.Text = "CEB 2 backflush (sec/hr)";
            // 
            // txtBACK_FLUSH_CEB2_UI
            // 
            this.txtBACK_FLUSH_CEB2_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB2_UI.Location = new System.Drawing.Point(360, 218);
            this.txtBACK_FLUSH_CEB2_UI.Name = "txtBACK_FLUSH_CEB2_UI";
            this.txtBACK_FLUSH_CEB2_UI.ReadOnly = true;
            this.txtBACK_FLUSH_CEB2_UI.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB2_UI.TabIndex = 24;
            // 
            // txtBACK_FLUSH_CEB2_R
            // 
            this.txtBACK_FLUSH_CEB2_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB2_R.Location = new System.Drawing.Point(480, 218);
            this.txtBACK_FLUSH_CEB2_R.Name = "txtBACK_FLUSH_CEB2_R";
            this.txtBACK_FLUSH_CEB2_R.ReadOnly = true;
            this.txtBACK_FLUSH_CEB2_R.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB2_R.TabIndex = 25;
            // 
            // lblTOTAL_TIME_LOSS_CEB2
            // 
            this.lblTOTAL_TIME_LOSS_CEB2.Location = new System.Drawing.Point(12, 247);
            this.lblTOTAL_TIME_LOSS_CEB2.Name = "lblTOTAL_TIME_LOSS_CEB2";
            this.lblTOTAL_TIME_LOSS_CEB2.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIME_LOSS_CEB2.TabIndex = 26;
            this.lblTOTAL_TIME_LOSS_CEB2.Text = "Total time loss CEB 2 (sec/hr)";
            // 
            // txtTOTAL_TIME_LOSS_CEB2_UI
            // 
            this.txtTOTAL_TIME_LOSS_CEB2_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB2_UI.Location = new System.Drawing.Point(360, 244);
            this.txtTOTAL_TIME_LOSS_CEB2_UI.Name = "txtTOTAL_TIME_LOSS_CEB2_UI";
            this.txtTOTAL_TIME_LOSS_CEB2_UI.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB2_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB2_UI.TabIndex = 27;
            // 
            // txtTOTAL_TIME_LOSS_CEB2_R
            // 
            this.txtTOTAL_TIME_LOSS_CEB2_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB2_R.Location = new System.Drawing.Point(480, 244);
            this.txtTOTAL_TIME_LOSS_CEB2_R.Name = "txtTOTAL_TIME_LOSS_CEB2_R";
            this.txtTOTAL_TIME_LOSS_CEB2_R.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB2_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB2_R.TabIndex = 28;
            // 
            // lblCHEMICAL_DOSING_CEB3
            // 
            this.lblCHEMICAL_DOSING_CEB3.Location = new System.Drawing.Point(12, 273);
            this.lblCHEMICAL_DOSING_CEB3.Name = "lblCHEMICAL_DOSING_CEB3";
            this.lblCHEMICAL_DOSING_CEB3.Size = new System.Drawing.Size(340, 15);
            this.lblCHEMICAL_DOSING_CEB3.TabIndex = 29;
            this.lblCHEMICAL_DOSING_CEB3.Text = "CEB 3 chemical dosing (sec/hr)";
            // 
            // txtCHEMICAL_DOSING_CEB3_UI
            // 
            this.txtCHEMICAL_DOSING_CEB3_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB3_UI.Location = new System.Drawing.Point(360, 270);
            this.txtCHEMICAL_DOSING_CEB3_UI.Name = "txtCHEMICAL_DOSING_CEB3_UI";
            this.txtCHEMICAL_DOSING_CEB3_UI.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB3_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB3_UI.TabIndex = 30;
            // 
            // txtCHEMICAL_DOSING_CEB3_R
            // 
            this.txtCHEMICAL_DOSING_CEB3_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHEMICAL_DOSING_CEB3_R.Location = new System.Drawing.Point(480, 270);
            this.txtCHEMICAL_DOSING_CEB3_R.Name = "txtCHEMICAL_DOSING_CEB3_R";
            this.txtCHEMICAL_DOSING_CEB3_R.ReadOnly = true;
            this.txtCHEMICAL_DOSING_CEB3_R.Size = new System.Drawing.Size(110, 21);
            this.txtCHEMICAL_DOSING_CEB3_R.TabIndex = 31;
            // 
            // lblSOAKING_5_min_CEB3
            // 
            this.lblSOAKING_5_min_CEB3.Location = new System.Drawing.Point(12, 299);
            this.lblSOAKING_5_min_CEB3.Name = "lblSOAKING_5_min_CEB3";
            this.lblSOAKING_5_min_CEB3.Size = new System.Drawing.Size(340, 15);
            this.lblSOAKING_5_min_CEB3.TabIndex = 32;
            this.lblSOAKING_5_min_CEB3.Text = "CEB 3 soaking, 5 min (sec/hr)";
            // 
            // txtSOAKING_5_min_CEB3_UI
            // 
            this.txtSOAKING_5_min_CEB3_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB3_UI.Location = new System.Drawing.Point(360, 296);
            this.txtSOAKING_5_min_CEB3_UI.Name = "txtSOAKING_5_min_CEB3_UI";
            this.txtSOAKING_5_min_CEB3_UI.ReadOnly = true;
            this.txtSOAKING_5_min_CEB3_UI.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB3_UI.TabIndex = 33;
            // 
            // txtSOAKING_5_min_CEB3_R
            // 
            this.txtSOAKING_5_min_CEB3_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSOAKING_5_min_CEB3_R.Location = new System.Drawing.Point(480, 296);
            this.txtSOAKING_5_min_CEB3_R.Name = "txtSOAKING_5_min_CEB3_R";
            this.txtSOAKING_5_min_CEB3_R.ReadOnly = true;
            this.txtSOAKING_5_min_CEB3_R.Size = new System.Drawing.Size(110, 21);
            this.txtSOAKING_5_min_CEB3_R.TabIndex = 34;
            // 
            // lblBACK_FLUSH_CEB3
            // 
            this.lblBACK_FLUSH_CEB3.Location = new System.Drawing.Point(12, 325);
            this.lblBACK_FLUSH_CEB3.Name = "lblBACK_FLUSH_CEB3";
            this.lblBACK_FLUSH_CEB3.Size = new System.Drawing.Size(340, 15);
            this.lblBACK_FLUSH_CEB3.TabIndex = 35;
            this.lblBACK_FLUSH_CEB3.Text = "CEB 3 backflush (sec/hr)";
            // 
            // txtBACK_FLUSH_CEB3_UI
            // 
            this.txtBACK_FLUSH_CEB3_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB3_UI.Location = new System.Drawing.Point(360, 322);
            this.txtBACK_FLUSH_CEB3_UI.Name = "txtBACK_FLUSH_CEB3_UI";
            this.txtBACK_FLUSH_CEB3_UI.ReadOnly = true;
            this.txtBACK_FLUSH_CEB3_UI.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB3_UI.TabIndex = 36;
            // 
            // txtBACK_FLUSH_CEB3_R
            // 
            this.txtBACK_FLUSH_CEB3_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBACK_FLUSH_CEB3_R.Location = new System.Drawing.Point(480, 322);
            this.txtBACK_FLUSH_CEB3_R.Name = "txtBACK_FLUSH_CEB3_R";
            this.txtBACK_FLUSH_CEB3_R.ReadOnly = true;
            this.txtBACK_FLUSH_CEB3_R.Size = new System.Drawing.Size(110, 21);
            this.txtBACK_FLUSH_CEB3_R.TabIndex = 37;
            // 
            // lblTOTAL_TIME_LOSS_CEB3
            // 
            this.lblTOTAL_TIME_LOSS_CEB3.Location = new System.Drawing.Point(12, 351);
            this.lblTOTAL_TIME_LOSS_CEB3.Name = "lblTOTAL_TIME_LOSS_CEB3";
            this.lblTOTAL_TIME_LOSS_CEB3.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIME_LOSS_CEB3.TabIndex = 38;
            this.lblTOTAL_TIME_LOSS_CEB3.Text = "Total time loss CEB 3 (sec/hr)";
            // 
            // txtTOTAL_TIME_LOSS_CEB3_UI
            // 
            this.txtTOTAL_TIME_LOSS_CEB3_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB3_UI.Location = new System.Drawing.Point(360, 348);
            this.txtTOTAL_TIME_LOSS_CEB3_UI.Name = "txtTOTAL_TIME_LOSS_CEB3_UI";
            this.txtTOTAL_TIME_LOSS_CEB3_UI.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB3_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB3_UI.TabIndex = 39;
            // 
            // txtTOTAL_TIME_LOSS_CEB3_R
            // 
            this.txtTOTAL_TIME_LOSS_CEB3_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_CEB3_R.Location = new System.Drawing.Point(480, 348);
            this.txtTOTAL_TIME_LOSS_CEB3_R.Name = "txtTOTAL_TIME_LOSS_CEB3_R";
            this.txtTOTAL_TIME_LOSS_CEB3_R.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_CEB3_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_CEB3_R.TabIndex = 40;
            // 
            // lblFORWARD_FLUSH_DURATION
            // 
            this.lblFORWARD_FLUSH_DURATION.Location = new System.Drawing.Point(12, 377);
            this.lblFORWARD_FLUSH_DURATION.Name = "lblFORWARD_FLUSH_DURATION";
            this.lblFORWARD_FLUSH_DURATION.Size = new System.Drawing.Size(340, 15);
            this.lblFORWARD_FLUSH_DURATION.TabIndex = 41;
            this.lblFORWARD_FLUSH_DURATION.Text = "Forward flush (sec/hr)";
            // 
            // txtFORWARD_FLUSH_DURATION_UI
            // 
            this.txtFORWARD_FLUSH_DURATION_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtFORWARD_FLUSH_DURATION_UI.Location = new System.Drawing.Point(360, 374);
            this.txtFORWARD_FLUSH_DURATION_UI.Name = "txtFORWARD_FLUSH_DURATION_UI";
            this.txtFORWARD_FLUSH_DURATION_UI.ReadOnly = true;
            this.txtFORWARD_FLUSH_DURATION_UI.Size = new System.Drawing.Size(110, 21);
            this.txtFORWARD_FLUSH_DURATION_UI.TabIndex = 42;
            // 
            // txtFORWARD_FLUSH_DURATION_R
            // 
            this.txtFORWARD_FLUSH_DURATION_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtFORWARD_FLUSH_DURATION_R.Location = new System.Drawing.Point(480, 374);
            this.txtFORWARD_FLUSH_DURATION_R.Name = "txtFORWARD_FLUSH_DURATION_R";
            this.txtFORWARD_FLUSH_DURATION_R.ReadOnly = true;
            this.txtFORWARD_FLUSH_DURATION_R.Size = new System.Drawing.Size(110, 21);
            this.txtFORWARD_FLUSH_DURATION_R.TabIndex = 43;
            // 
            // lblNORMAL_BACK_FLUSH_30_sec
            // 
            this.lblNORMAL_BACK_FLUSH_30_sec.Location = new System.Drawing.Point(12, 403);
            this.lblNORMAL_BACK_FLUSH_30_sec.Name = "lblNORMAL_BACK_FLUSH_30_sec";
            this.lblNORMAL_BACK_FLUSH_30_sec.Size = new System.Drawing.Size(340, 15);
            this.lblNORMAL_BACK_FLUSH_30_sec.TabIndex = 44;
            this.lblNORMAL_BACK_FLUSH_30_sec.Text = "Valve changeover, normal backflush 30 sec (sec/hr)";
            // 
            // txtNORMAL_BACK_FLUSH_30_sec_UI
            // 
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.Location = new System.Drawing.Point(360, 400);
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.Name = "txtNORMAL_BACK_FLUSH_30_sec_UI";
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.ReadOnly = true;
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.Size = new System.Drawing.Size(110, 21);
            this.txtNORMAL_BACK_FLUSH_30_sec_UI.TabIndex = 45;
            // 
            // txtNORMAL_BACK_FLUSH_30_sec_R
            // 
            this.txtNORMAL_BACK_FLUSH_30_sec_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNORMAL_BACK_FLUSH_30_sec_R.Location = new System.Drawing.Point(480, 400);
            this.txtNORMAL_BACK_FLUSH_30_sec_R.Name = "txtNORMAL_BACK_FLUSH_30_sec_R";
            this.txtNORMAL_BACK_FLUSH_30_sec_R.ReadOnly = true;
            this.txtNORMAL_BACK_FLUSH_30_sec_R.Size = new System.Drawing.Size(110, 21);
            this.txtNORMAL_BACK_FLUSH_30_sec_R.TabIndex = 46;
            // 
            // lblCEB_1
            // 
            this.lblCEB_1.Location = new System.Drawing.Point(12, 429);
            this.lblCEB_1.Name = "lblCEB_1";
            this.lblCEB_1.Size = new System.Drawing.Size(340, 15);
            this.lblCEB_1.TabIndex = 47;
            this.lblCEB_1.Text = "Valve changeover, CEB 1 (sec/hr)";
            // 
            // txtCEB_1_UI
            // 
            this.txtCEB_1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_1_UI.Location = new System.Drawing.Point(360, 426);
            this.txtCEB_1_UI.Name = "txtCEB_1_UI";
            this.txtCEB_1_UI.ReadOnly = true;
            this.txtCEB_1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_1_UI.TabIndex = 48;
            // 
            // txtCEB_1_R
            // 
            this.txtCEB_1_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_1_R.Location = new System.Drawing.Point(480, 426);
            this.txtCEB_1_R.Name = "txtCEB_1_R";
            this.txtCEB_1_R.ReadOnly = true;
            this.txtCEB_1_R.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_1_R.TabIndex = 49;
            // 
            // lblCEB_2
            // 
            this.lblCEB_2.Location = new System.Drawing.Point(12, 455);
            this.lblCEB_2.Name = "lblCEB_2";
            this.lblCEB_2.Size = new System.Drawing.Size(340, 15);
            this.lblCEB_2.TabIndex = 50;
            this.lblCEB_2.Text = "Valve changeover, CEB 2 (sec/hr)";
            // 
            // txtCEB_2_UI
            // 
            this.txtCEB_2_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_2_UI.Location = new System.Drawing.Point(360, 452);
            this.txtCEB_2_UI.Name = "txtCEB_2_UI";
            this.txtCEB_2_UI.ReadOnly = true;
            this.txtCEB_2_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_2_UI.TabIndex = 51;
            // 
            // txtCEB_2_R
            // 
            this.txtCEB_2_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_2_R.Location = new System.Drawing.Point(480, 452);
            this.txtCEB_2_R.Name = "txtCEB_2_R";
            this.txtCEB_2_R.ReadOnly = true;
            this.txtCEB_2_R.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_2_R.TabIndex = 52;
            // 
            // lblCEB_3
            // 
            this.lblCEB_3.Location = new System.Drawing.Point(12, 481);
            this.lblCEB_3.Name = "lblCEB_3";
            this.lblCEB_3.Size = new System.Drawing.Size(340, 15);
            this.lblCEB_3.TabIndex = 53;
            this.lblCEB_3.Text = "Valve changeover, CEB 3 (sec/hr)";
            // 
            // txtCEB_3_UI
            // 
            this.txtCEB_3_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_3_UI.Location = new System.Drawing.Point(360, 478);
            this.txtCEB_3_UI.Name = "txtCEB_3_UI";
            this.txtCEB_3_UI.ReadOnly = true;
            this.txtCEB_3_UI.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_3_UI.TabIndex = 54;
            // 
            // txtCEB_3_R
            // 
            this.txtCEB_3_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCEB_3_R.Location = new System.Drawing.Point(480, 478);
            this.txtCEB_3_R.Name = "txtCEB_3_R";
            this.txtCEB_3_R.ReadOnly = true;
            this.txtCEB_3_R.Size = new System.Drawing.Size(110, 21);
            this.txtCEB_3_R.TabIndex = 55;
            // 
            // lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER
            // 
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER.Location = new System.Drawing.Point(12, 507);
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER.Name = "lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER";
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER.TabIndex = 56;
            this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER.Text = "Total time loss in valve changeover (sec/hr)";
            // 
            // txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI
            // 
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.Location = new System.Drawing.Point(360, 504);
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.Name = "txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI";
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI.TabIndex = 57;
            // 
            // txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R
            // 
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.Location = new System.Drawing.Point(480, 504);
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.Name = "txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R";
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R.TabIndex = 58;
            // 
            // lblTOTAL_TIMELOSS_PERHOUR
            // 
            this.lblTOTAL_TIMELOSS_PERHOUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTOTAL_TIMELOSS_PERHOUR.Location = new System.Drawing.Point(12, 533);
            this.lblTOTAL_TIMELOSS_PERHOUR.Name = "lblTOTAL_TIMELOSS_PERHOUR";
            this.lblTOTAL_TIMELOSS_PERHOUR.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIMELOSS_PERHOUR.TabIndex = 59;
            this.lblTOTAL_TIMELOSS_PERHOUR.Text = "Total time loss per hour (sec/hr)";
            // 
            // txtTOTAL_TIMELOSS_PERHOUR_UI
            // 
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.Location = new System.Drawing.Point(360, 530);
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.Name = "txtTOTAL_TIMELOSS_PERHOUR_UI";
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.ReadOnly = true;
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIMELOSS_PERHOUR_UI.TabIndex = 60;
            // 
            // txtTOTAL_TIMELOSS_PERHOUR_R
            // 
            this.txtTOTAL_TIMELOSS_PERHOUR_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIMELOSS_PERHOUR_R.Location = new System.Drawing.Point(480, 530);
            this.txtTOTAL_TIMELOSS_PERHOUR_R.Name = "txtTOTAL_TIMELOSS_PERHOUR_R";
            this.txtTOTAL_TIMELOSS_PERHOUR_R.ReadOnly = true;
            this.txtTOTAL_TIMELOSS_PERHOUR_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIMELOSS_PERHOUR_R.TabIndex = 61;
            // 
            // lblTOTAL_TIME_LOSS_PER_DAY
            // 
            this.lblTOTAL_TIME_LOSS_PER_DAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTOTAL_TIME_LOSS_PER_DAY.Location = new System.Drawing.Point(12, 559);
            this.lblTOTAL_TIME_LOSS_PER_DAY.Name = "lblTOTAL_TIME_LOSS_PER_DAY";
            this.lblTOTAL_TIME_LOSS_PER_DAY.Size = new System.Drawing.Size(340, 15);
            this.lblTOTAL_TIME_LOSS_PER_DAY.TabIndex = 62;
            this.lblTOTAL_TIME_LOSS_PER_DAY.Text = "Total time loss per day (hr/day)";
            // 
            // txtTOTAL_TIME_LOSS_PER_DAY_UI
            // 
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.Location = new System.Drawing.Point(360, 556);
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.Name = "txtTOTAL_TIME_LOSS_PER_DAY_UI";
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_PER_DAY_UI.TabIndex = 63;
            // 
            // txtTOTAL_TIME_LOSS_PER_DAY_R
            // 
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.Location = new System.Drawing.Point(480, 556);
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.Name = "txtTOTAL_TIME_LOSS_PER_DAY_R";
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.ReadOnly = true;
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.Size = new System.Drawing.Size(110, 21);
            this.txtTOTAL_TIME_LOSS_PER_DAY_R.TabIndex = 64;
            // 
            // lbllossprdoftimeloss
            // 
            this.lbllossprdoftimeloss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbllossprdoftimeloss.Location = new System.Drawing.Point(12, 585);
            this.lbllossprdoftimeloss.Name = "lbllossprdoftimeloss";
            this.lbllossprdoftimeloss.Size = new System.Drawing.Size(340, 15);
            this.lbllossprdoftimeloss.TabIndex = 65;
            this.lbllossprdoftimeloss.Text = "Loss of production due to time loss (m³/h)";
            // 
            // txtdbllossprdoftimeloss1_UI
            // 
            this.txtdbllossprdoftimeloss1_UI.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtdbllossprdoftimeloss1_UI.Location = new System.Drawing.Point(360, 582);
            this.txtdbllossprdoftimeloss1_UI.Name = "txtdbllossprdoftimeloss1_UI";
            this.txtdbllossprdoftimeloss1_UI.ReadOnly = true;
            this.txtdbllossprdoftimeloss1_UI.Size = new System.Drawing.Size(110, 21);
            this.txtdbllossprdoftimeloss1_UI.TabIndex = 66;
            // 
            // txtdblRMlossprdoftimeloss
            // 
            this.txtdblRMlossprdoftimeloss.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtdblRMlossprdoftimeloss.Location = new System.Drawing.Point(480, 582);
            this.txtdblRMlossprdoftimeloss.Name = "txtdblRMlossprdoftimeloss";
            this.txtdblRMlossprdoftimeloss.ReadOnly = true;
            this.txtdblRMlossprdoftimeloss.Size = new System.Drawing.Size(110, 21);
            this.txtdblRMlossprdoftimeloss.TabIndex = 67;
            // 
            // frmQSEP_TimelossCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(605, 650);
            this.ControlBox = false;
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblRecommended);
            this.Controls.Add(this.lblNORMAL_BACKFLUSH);
            this.Controls.Add(this.txtNORMAL_BACKFLUSH_UI);
            this.Controls.Add(this.txtNORMAL_BACKFLUSH_R);
            this.Controls.Add(this.lblCHEMICAL_DOSING_CEB1);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB1_UI);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB1_R);
            this.Controls.Add(this.lblSOAKING_5_min_CEB1);
            this.Controls.Add(this.txtSOAKING_5_min_CEB1_UI);
            this.Controls.Add(this.txtSOAKING_5_min_CEB1_R);
            this.Controls.Add(this.lblBACK_FLUSH_CEB1);
            this.Controls.Add(this.txtBACK_FLUSH_CEB1_UI);
            this.Controls.Add(this.txtBACK_FLUSH_CEB1_R);
            this.Controls.Add(this.lblTOTAL_TIME_LOSS_CEB1);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB1_UI);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB1_R);
            this.Controls.Add(this.lblCHEMICAL_DOSING_CEB2);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB2_UI);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB2_R);
            this.Controls.Add(this.lblSOAKING_5_min_CEB2);
            this.Controls.Add(this.txtSOAKING_5_min_CEB2_UI);
            this.Controls.Add(this.txtSOAKING_5_min_CEB2_R);
            this.Controls.Add(this.lblBACK_FLUSH_CEB2);
            this.Controls.Add(this.txtBACK_FLUSH_CEB2_UI);
            this.Controls.Add(this.txtBACK_FLUSH_CEB2_R);
            this.Controls.Add(this.lblTOTAL_TIME_LOSS_CEB2);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB2_UI);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB2_R);
            this.Controls.Add(this.lblCHEMICAL_DOSING_CEB3);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB3_UI);
            this.Controls.Add(this.txtCHEMICAL_DOSING_CEB3_R);
            this.Controls.Add(this.lblSOAKING_5_min_CEB3);
            this.Controls.Add(this.txtSOAKING_5_min_CEB3_UI);
            this.Controls.Add(this.txtSOAKING_5_min_CEB3_R);
            this.Controls.Add(this.lblBACK_FLUSH_CEB3);
            this.Controls.Add(this.txtBACK_FLUSH_CEB3_UI);
            this.Controls.Add(this.txtBACK_FLUSH_CEB3_R);
            this.Controls.Add(this.lblTOTAL_TIME_LOSS_CEB3);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB3_UI);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_CEB3_R);
            this.Controls.Add(this.lblFORWARD_FLUSH_DURATION);
            this.Controls.Add(this.txtFORWARD_FLUSH_DURATION_UI);
            this.Controls.Add(this.txtFORWARD_FLUSH_DURATION_R);
            this.Controls.Add(this.lblNORMAL_BACK_FLUSH_30_sec);
            this.Controls.Add(this.txtNORMAL_BACK_FLUSH_30_sec_UI);
            this.Controls.Add(this.txtNORMAL_BACK_FLUSH_30_sec_R);
            this.Controls.Add(this.lblCEB_1);
            this.Controls.Add(this.txtCEB_1_UI);
            this.Controls.Add(this.txtCEB_1_R);
            this.Controls.Add(this.lblCEB_2);
            this.Controls.Add(this.txtCEB_2_UI);
            this.Controls.Add(this.txtCEB_2_R);
            this.Controls.Add(this.lblCEB_3);
            this.Controls.Add(this.txtCEB_3_UI);
            this.Controls.Add(this.txtCEB_3_R);
            this.Controls.Add(this.lblTOTAL_TIME_LOSS_IN_VALVECHANGEOVER);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R);
            this.Controls.Add(this.lblTOTAL_TIMELOSS_PERHOUR);
            this.Controls.Add(this.txtTOTAL_TIMELOSS_PERHOUR_UI);
            this.Controls.Add(this.txtTOTAL_TIMELOSS_PERHOUR_R);
            this.Controls.Add(this.lblTOTAL_TIME_LOSS_PER_DAY);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_PER_DAY_UI);
            this.Controls.Add(this.txtTOTAL_TIME_LOSS_PER_DAY_R);
            this.Controls.Add(this.lbllossprdoftimeloss);
            this.Controls.Add(this.txtdbllossprdoftimeloss1_UI);
            this.Controls.Add(this.txtdblRMlossprdoftimeloss);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmQSEP_TimelossCal";
            this.Tag = "5";
            this.Text = "TIME LOSS CALCULATION METRICS";
            this.Load += new System.EventHandler(this.frmQSEP_TimelossCal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
