/*
 * A report page for one unit, keyed by Program.p_intprojID and Program.p_intCurrEquipID. The page
 * holds only controls and hands the work to ReportDetails. On load it fills the four combos, then
 * reads saved values into the boxes. SaveMe writes only the Project Name and No. Chemical Dosing
 * passes the eight inputs, in a fixed order, to a new frmQSEP_ChemicalCal shown in the same main
 * window. The Water Loss and Time Loss buttons open their pages the same way but pass no values.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    /// <summary>
    /// Report page of an inside-out unit: its Project Name and No., the chemical-dosing inputs, and
    /// the buttons that open the unit's water-loss, time-loss and chemical-dosing pages.
    /// </summary>
    public class frmQSEP_ReportInsideOut : System.Windows.Forms.Form
    {
        public frmQSEP_ReportInsideOut()
        {
            InitializeComponent();
        }

        private void frmQSEP_ReportInsideOut_Load(object sender, EventArgs e)
        {
            // FillCombo must run before GiveVal. GiveVal sets a combo only to a stored value
            // already among its items, so with empty combos no stored choice would show.
            ReportDetails.FillCombo(cmbPHAcidCEB, cmbphacidcebUnit, cmbPHCausticCEB, cmbChlorinedoseCEB);
            ReportDetails.GiveVal(txtProjectName, txtProjectNo, ChemicalInputs());
        }

        public bool SaveMe()
        {
            // The chemical inputs are not written from this page. GiveVal only reads them back
            // from tblProject_UF_CHE_CAL.
            return ReportDetails.SaveMe(txtProjectName.Text, txtProjectNo.Text);
        }

        /// <summary>
        /// In the order of frmQSEP_ChemicalCal's fmain_ fields.
        /// </summary>
        private Control[] ChemicalInputs()
        {
            // Index i here matches strChemicalFields[i] in ReportDetails and the fmain_ field that
            // OpenChemicalCal sets from index i. A reorder must change all three together.
            return new Control[] { txttemp, txtalkalinity, txtTDS, txtFeedPH, cmbPHAcidCEB, cmbphacidcebUnit, cmbPHCausticCEB, cmbChlorinedoseCEB };
        }

        /// <summary>
        /// The cast needs this page open as a child of an mdiMain. A new page is made on every
        /// click.
        /// </summary>
        private void btnWaterLoss_Click(object sender, EventArgs e)
        {
            ((mdiMain)MdiParent).adjustFrm(MdiParent, new frmQSEP_WaterlossCal_Metrics());
        }

        private void btnTimeLoss_Click(object sender, EventArgs e)
        {
            ((mdiMain)MdiParent).adjustFrm(MdiParent, new frmQSEP_TimelossCal());
        }

        private void btnChemical_Click(object sender, EventArgs e)
        {
            // Only grpChemical is passed to the check, not the project boxes.
            if (Program.txtIsEmpty(grpChemical)) return;
            ReportDetails.OpenChemicalCal(this, ChemicalInputs());
        }

        private void txtNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler is wired to the four numeric text boxes in InitializeComponent.
            Program.OnlyNumeric((TextBox)sender, e);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpProject;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label lblProjectNo;
        private System.Windows.Forms.TextBox txtProjectNo;
        private System.Windows.Forms.GroupBox grpChemical;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.TextBox txttemp;
        private System.Windows.Forms.Label lblTempUnit;
        private System.Windows.Forms.Label lblAlkalinity;
        private System.Windows.Forms.TextBox txtalkalinity;
        private System.Windows.Forms.Label lblAlkalinityUnit;
        private System.Windows.Forms.Label lblTDS;
        private System.Windows.Forms.TextBox txtTDS;
        private System.Windows.Forms.Label lblTDSUnit;
        private System.Windows.Forms.Label lblFeedPH;
        private System.Windows.Forms.TextBox txtFeedPH;
        private System.Windows.Forms.Label lblPHAcidCEB;
        private System.Windows.Forms.ComboBox cmbPHAcidCEB;
        private System.Windows.Forms.ComboBox cmbphacidcebUnit;
        private System.Windows.Forms.Label lblPHCausticCEB;
        private System.Windows.Forms.ComboBox cmbPHCausticCEB;
        private System.Windows.Forms.Label lblChlorinedoseCEB;
        private System.Windows.Forms.ComboBox cmbChlorinedoseCEB;
        private System.Windows.Forms.Label lblChlorineUnit;
        private System.Windows.Forms.Button btnWaterLoss;
        private System.Windows.Forms.Button btnTimeLoss;
        private System.Windows.Forms.Button btnChemical;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpProject = new System.Windows.Forms.GroupBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lblProjectNo = new System.Windows.Forms.Label();
            this.txtProjectNo = new System.Windows.Forms.TextBox();
            this.grpChemical = new System.Windows.Forms.GroupBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.txttemp = new System.Windows.Forms.TextBox();
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.lblAlkalinity = new System.Windows.Forms.Label();
            this.txtalkalinity = new System.Windows.Forms.TextBox();
            this.lblAlkalinityUnit = new System.Windows.Forms.Label();
            this.lblTDS = new System.Windows.Forms.Label();
            this.txtTDS = new System.Windows.Forms.TextBox();
            this.lblTDSUnit = new System.Windows.Forms.Label();
            this.lblFeedPH = new System.Windows.Forms.Label();
            this.txtFeedPH = new System.Windows.Forms.TextBox();
            this.lblPHAcidCEB = new System.Windows.Forms.Label();
            this.cmbPHAcidCEB = new System.Windows.Forms.ComboBox();
            this.cmbphacidcebUnit = new System.Windows.Forms.ComboBox();
            this.lblPHCausticCEB = new System.Windows.Forms.Label();
            this.cmbPHCausticCEB = new System.Windows.Forms.ComboBox();
            this.lblChlorinedoseCEB = new System.Windows.Forms.Label();
            this.cmbChlorinedoseCEB = new System.Windows.Forms.ComboBox();
            this.lblChlorineUnit = new System.Windows.Forms.Label();
            this.btnWaterLoss = new System.Windows.Forms.Button();
            this.btnTimeLoss = new System.Windows.Forms.Button();
            this.btnChemical = new System.Windows.Forms.Button();
            this.grpProject.SuspendLayout();
            this.grpChemical.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProject
            // 
            this.grpProject.Controls.Add(this.lblProjectName);
            this.grpProject.Controls.Add(this.txtProjectName);
            this.grpProject.Controls.Add(this.lblProjectNo);
            this.grpProject.Controls.Add(this.txtProjectNo);
            this.grpProject.Location = new System.Drawing.Point(6, 3);
            this.grpProject.Name = "grpProject";
            this.grpProject.Size = new System.Drawing.Size(600, 52);
            this.grpProject.TabIndex = 0;
            this.grpProject.TabStop = false;
            this.grpProject.Text = "Project";
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(10, 22);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(84, 15);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "Project Name";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(100, 19);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(250, 21);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.Tag = "Project Name";
            // 
            // lblProjectNo
            // 
            this.lblProjectNo.AutoSize = true;
            this.lblProjectNo.Location = new System.Drawing.Point(370, 22);
            this.lblProjectNo.Name = "lblProjectNo";
            this.lblProjectNo.Size = new System.Drawing.Size(70, 15);
            this.lblProjectNo.TabIndex = 2;
            this.lblProjectNo.Text = "Project No.";
            // 
            // txtProjectNo
            // 
            this.txtProjectNo.Location = new System.Drawing.Point(446, 19);
            this.txtProjectNo.Name = "txtProjectNo";
            this.txtProjectNo.Size = new System.Drawing.Size(140, 21);
            this.txtProjectNo.TabIndex = 3;
            this.txtProjectNo.Tag = "Project No.";
            // 
            // grpChemical
            // 
            this.grpChemical.Controls.Add(this.lblTemp);
            this.grpChemical.Controls.Add(this.txttemp);
            this.grpChemical.Controls.Add(this.lblTempUnit);
            this.grpChemical.Controls.Add(this.lblAlkalinity);
            this.grpChemical.Controls.Add(this.txtalkalinity);
            this.grpChemical.Controls.Add(this.lblAlkalinityUnit);
            this.grpChemical.Controls.Add(this.lblTDS);
            this.grpChemical.Controls.Add(this.txtTDS);
            this.grpChemical.Controls.Add(this.lblTDSUnit);
            this.grpChemical.Controls.Add(this.lblFeedPH);
            this.grpChemical.Controls.Add(this.txtFeedPH);
            this.grpChemical.Controls.Add(this.lblPHAcidCEB);
            this.grpChemical.Controls.Add(this.cmbPHAcidCEB);
            this.grpChemical.Controls.Add(this.cmbphacidcebUnit);
            this.grpChemical.Controls.Add(this.lblPHCausticCEB);
            this.grpChemical.Controls.Add(this.cmbPHCausticCEB);
            this.grpChemical.Controls.Add(this.lblChlorinedoseCEB);
            this.grpChemical.Controls.Add(this.cmbChlorinedoseCEB);
            this.grpChemical.Controls.Add(this.lblChlorineUnit);
            this.grpChemical.Location = new System.Drawing.Point(6, 58);
            this.grpChemical.Name = "grpChemical";
            this.grpChemical.Size = new System.Drawing.Size(600, 130);
            this.grpChemical.TabIndex = 1;
            this.grpChemical.TabStop = false;
            this.grpChemical.Text = "Chemical Dosing";
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(17, 22);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(78, 15);
            this.lblTemp.TabIndex = 0;
            this.lblTemp.Text = "Temperature";
            // 
            // txttemp
            // 
            this.txttemp.Location = new System.Drawing.Point(101, 19);
            this.txttemp.Name = "txttemp";
            this.txttemp.Size = new System.Drawing.Size(100, 21);
            this.txttemp.TabIndex = 1;
            this.txttemp.Tag = "Temperature";
            this.txttemp.Text = "25";
            this.txttemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblTempUnit
            // 
            this.lblTempUnit.AutoSize = true;
            this.lblTempUnit.Location = new System.Drawing.Point(204, 22);
            this.lblTempUnit.Name = "lblTempUnit";
            this.lblTempUnit.Size = new System.Drawing.Size(23, 15);
            this.lblTempUnit.TabIndex = 2;
            this.lblTempUnit.Text = "° C";
            // 
            // lblAlkalinity
            // 
            this.lblAlkalinity.AutoSize = true;
            this.lblAlkalinity.Location = new System.Drawing.Point(42, 49);
            this.lblAlkalinity.Name = "lblAlkalinity";
            this.lblAlkalinity.Size = new System.Drawing.Size(54, 15);
            this.lblAlkalinity.TabIndex = 3;
            this.lblAlkalinity.Text = "Alkalinity";
            // 
            // txtalkalinity
            // 
            this.txtalkalinity.Location = new System.Drawing.Point(101, 46);
            this.txtalkalinity.Name = "txtalkalinity";
            this.txtalkalinity.Size = new System.Drawing.Size(100, 21);
            this.txtalkalinity.TabIndex = 4;
            this.txtalkalinity.Tag = "Alkalinity";
            this.txtalkalinity.Text = "150";
            this.txtalkalinity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblAlkalinityUnit
            // 
            this.lblAlkalinityUnit.AutoSize = true;
            this.lblAlkalinityUnit.Location = new System.Drawing.Point(204, 49);
            this.lblAlkalinityUnit.Name = "lblAlkalinityUnit";
            this.lblAlkalinityUnit.Size = new System.Drawing.Size(89, 15);
            this.lblAlkalinityUnit.TabIndex = 5;
            this.lblAlkalinityUnit.Text = "mg/l as CaCO3";
            // 
            // lblTDS
            // 
            this.lblTDS.AutoSize = true;
            this.lblTDS.Location = new System.Drawing.Point(65, 76);
            this.lblTDS.Name = "lblTDS";
            this.lblTDS.Size = new System.Drawing.Size(31, 15);
            this.lblTDS.TabIndex = 6;
            this.lblTDS.Text = "TDS";
            // 
            // txtTDS
            // 
            this.txtTDS.Location = new System.Drawing.Point(101, 73);
            this.txtTDS.Name = "txtTDS";
            this.txtTDS.Size = new System.Drawing.Size(100, 21);
            this.txtTDS.TabIndex = 7;
            this.txtTDS.Tag = "TDS";
            this.txtTDS.Text = "500";
            this.txtTDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblTDSUnit
            // 
            this.lblTDSUnit.AutoSize = true;
            this.lblTDSUnit.Location = new System.Drawing.Point(204, 76);
            this.lblTDSUnit.Name = "lblTDSUnit";
            this.lblTDSUnit.Size = new System.Drawing.Size(31, 15);
            this.lblTDSUnit.TabIndex = 8;
            this.lblTDSUnit.Text = "mg/l";
            // 
            // lblFeedPH
            // 
            this.lblFeedPH.AutoSize = true;
            this.lblFeedPH.Location = new System.Drawing.Point(41, 103);
            this.lblFeedPH.Name = "lblFeedPH";
            this.lblFeedPH.Size = new System.Drawing.Size(55, 15);
            this.lblFeedPH.TabIndex = 9;
            this.lblFeedPH.Text = "Feed PH";
            // 
            // txtFeedPH
            // 
            this.txtFeedPH.Location = new System.Drawing.Point(101, 100);
            this.txtFeedPH.Name = "txtFeedPH";
            this.txtFeedPH.Size = new System.Drawing.Size(100, 21);
            this.txtFeedPH.TabIndex = 10;
            this.txtFeedPH.Tag = "Feed PH";
            this.txtFeedPH.Text = "7";
            this.txtFeedPH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblPHAcidCEB
            // 
            this.lblPHAcidCEB.AutoSize = true;
            this.lblPHAcidCEB.Location = new System.Drawing.Point(332, 22);
            this.lblPHAcidCEB.Name = "lblPHAcidCEB";
            this.lblPHAcidCEB.Size = new System.Drawing.Size(77, 15);
            this.lblPHAcidCEB.TabIndex = 11;
            this.lblPHAcidCEB.Text = "PH Acid CEB";
            // 
            // cmbPHAcidCEB
            // 
            this.cmbPHAcidCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPHAcidCEB.Location = new System.Drawing.Point(413, 19);
            this.cmbPHAcidCEB.Name = "cmbPHAcidCEB";
            this.cmbPHAcidCEB.Size = new System.Drawing.Size(100, 23);
            this.cmbPHAcidCEB.TabIndex = 12;
            // 
            // cmbphacidcebUnit
            // 
            this.cmbphacidcebUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbphacidcebUnit.Location = new System.Drawing.Point(519, 19);
            this.cmbphacidcebUnit.Name = "cmbphacidcebUnit";
            this.cmbphacidcebUnit.Size = new System.Drawing.Size(66, 23);
            this.cmbphacidcebUnit.TabIndex = 13;
            // 
            // lblPHCausticCEB
            // 
            this.lblPHCausticCEB.AutoSize = true;
            this.lblPHCausticCEB.Location = new System.Drawing.Point(315, 49);
            this.lblPHCausticCEB.Name = "lblPHCausticCEB";
            this.lblPHCausticCEB.Size = new System.Drawing.Size(94, 15);
            this.lblPHCausticCEB.TabIndex = 14;
            this.lblPHCausticCEB.Text = "PH Caustic CEB";
            // 
            // cmbPHCausticCEB
            // 
            this.cmbPHCausticCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPHCausticCEB.Location = new System.Drawing.Point(413, 46);
            this.cmbPHCausticCEB.Name = "cmbPHCausticCEB";
            this.cmbPHCausticCEB.Size = new System.Drawing.Size(100, 23);
            this.cmbPHCausticCEB.TabIndex = 15;
            // 
            // lblChlorinedoseCEB
            // 
            this.lblChlorinedoseCEB.AutoSize = true;
            this.lblChlorinedoseCEB.Location = new System.Drawing.Point(269, 76);
            this.lblChlorinedoseCEB.Name = "lblChlorinedoseCEB";
            this.lblChlorinedoseCEB.Size = new System.Drawing.Size(140, 15);
            this.lblChlorinedoseCEB.TabIndex = 16;
            this.lblChlorinedoseCEB.Text = "Free Chlorine Dose CEB";
            // 
            // cmbChlorinedoseCEB
            // 
            this.cmbChlorinedoseCEB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChlorinedoseCEB.Location = new System.Drawing.Point(413, 73);
            this.cmbChlorinedoseCEB.Name = "cmbChlorinedoseCEB";
            this.cmbChlorinedoseCEB.Size = new System.Drawing.Size(100, 23);
            this.cmbChlorinedoseCEB.TabIndex = 17;
            // 
            // lblChlorineUnit
            // 
            this.lblChlorineUnit.AutoSize = true;
            this.lblChlorineUnit.Location = new System.Drawing.Point(519, 76);
            this.lblChlorineUnit.Name = "lblChlorineUnit";
            this.lblChlorineUnit.Size = new System.Drawing.Size(31, 15);
            this.lblChlorineUnit.TabIndex = 18;
            this.lblChlorineUnit.Text = "mg/l";
            // 
            // btnWaterLoss
            // 
            this.btnWaterLoss.BackColor = System.Drawing.Color.Silver;
            this.btnWaterLoss.Location = new System.Drawing.Point(106, 196);
            this.btnWaterLoss.Name = "btnWaterLoss";
            this.btnWaterLoss.Size = new System.Drawing.Size(130, 30);
            this.btnWaterLoss.TabIndex = 2;
            this.btnWaterLoss.Text = "&Water Loss";
            this.btnWaterLoss.UseVisualStyleBackColor = false;
            this.btnWaterLoss.Click += new System.EventHandler(this.btnWaterLoss_Click);
            // 
            // btnTimeLoss
            // 
            this.btnTimeLoss.BackColor = System.Drawing.Color.Silver;
            this.btnTimeLoss.Location = new System.Drawing.Point(242, 196);
            this.btnTimeLoss.Name = "btnTimeLoss";
            this.btnTimeLoss.Size = new System.Drawing.Size(130, 30);
            this.btnTimeLoss.TabIndex = 3;
            this.btnTimeLoss.Text = "&Time Loss";
            this.btnTimeLoss.UseVisualStyleBackColor = false;
            this.btnTimeLoss.Click += new System.EventHandler(this.btnTimeLoss_Click);
            // 
            // btnChemical
            // 
            this.btnChemical.BackColor = System.Drawing.Color.Silver;
            this.btnChemical.Location = new System.Drawing.Point(378, 196);
            this.btnChemical.Name = "btnChemical";
            this.btnChemical.Size = new System.Drawing.Size(130, 30);
            this.btnChemical.TabIndex = 4;
            this.btnChemical.Text = "&Chemical Dosing";
            this.btnChemical.UseVisualStyleBackColor = false;
            this.btnChemical.Click += new System.EventHandler(this.btnChemical_Click);
            // 
            // frmQSEP_ReportInsideOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(612, 262);
            this.ControlBox = false;
            this.Controls.Add(this.grpProject);
            this.Controls.Add(this.grpChemical);
            this.Controls.Add(this.btnWaterLoss);
            this.Controls.Add(this.btnTimeLoss);
            this.Controls.Add(this.btnChemical);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmQSEP_ReportInsideOut";
            this.Tag = "2";
            this.Text = "REPORT DETAILS";
            this.Load += new System.EventHandler(this.frmQSEP_ReportInsideOut_Load);
            this.grpProject.ResumeLayout(false);
            this.grpProject.PerformLayout();
            this.grpChemical.ResumeLayout(false);
            this.grpChemical.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// What the two report pages share: the unit's Project Name and No. in
    /// tblProject_UF_REPORT_Details, and the chemical-dosing inputs that frmQSEP_ChemicalCal takes
    /// from its opener. Inputs are passed in the order of its fmain_ fields: temperature,
    /// alkalinity, TDS, feed pH, acid pH, acid, caustic pH, free chlorine dose.
    /// </summary>
    internal static class ReportDetails
    {
        /// <summary>
        /// Column names in tblProject_UF_CHE_CAL. Entry i is read into chemicalInputs[i] by
        /// GiveVal.
        /// </summary>
        private static readonly string[] strChemicalFields = { "dblTemperature", "dblAlkalinity", "dblTDS", "dblFeedpH", "pH_Acid_CEB", "pH_Acid_CEB_Unit", "pH_Caustic_CEB", "Free_Chlorine_Dose_CEB" };

        private static string WhereText()
        {
            // Rows are kept per unit, not per project. For example, project 3 and unit 12 give
            // "intProjectID = 3 And int_EquipId = 12". Before a unit has been saved,
            // p_intCurrEquipID is 0, so the text matches int_EquipId = 0.
            return "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
        }

        /// <summary>
        /// The items of frmQSEP_ChemicalCal.FillCombo, so every choice passed on is one it knows.
        /// </summary>
        public static void FillCombo(ComboBox cmbPHAcidCEB, ComboBox cmbphacidcebUnit, ComboBox cmbPHCausticCEB, ComboBox cmbChlorinedoseCEB)
        {
            // AddRange appends, so each combo must start empty. The page calls this once, on load.
            cmbPHAcidCEB.Items.AddRange(new object[] { "1.5", "2", "2.5", "3" });
            // Selecting index 0 gives every combo a value before any saved choice is applied.
            cmbPHAcidCEB.SelectedIndex = 0;
            cmbphacidcebUnit.Items.AddRange(new object[] { "HCL", "H2SO4" });
            cmbphacidcebUnit.SelectedIndex = 0;
            cmbPHCausticCEB.Items.AddRange(new object[] { "10.5", "11", "11.5", "12", "12.5" });
            cmbPHCausticCEB.SelectedIndex = 0;
            cmbChlorinedoseCEB.Items.AddRange(new object[] { "50", "100", "150", "200", "250" });
            cmbChlorinedoseCEB.SelectedIndex = 0;
        }

        /// <summary>
        /// Without a saved row the boxes keep their defaults. A stored choice that is not among a
        /// combo's items leaves that combo's selection as it is.
        /// </summary>
        public static void GiveVal(TextBox txtProjectName, TextBox txtProjectNo, Control[] chemicalInputs)
        {
            // GetDataReader_old opens the shared project connection if it is not open, and returns
            // null on a database error. The null check in the loop then leaves the boxes at their
            // defaults.
            using (DbDataReader Dr = MyTest.GetDataReader_old(Program.p_objCon_Project, "SELECT * FROM tblProject_UF_REPORT_Details WHERE " + WhereText()))
            {
                // This is a while loop, so when several rows match, the last row's values stay in
                // the boxes.
                while (Dr != null && Dr.Read())
                {
                    txtProjectName.Text = Dr["Project_Name"].ToString();
                    txtProjectNo.Text = Dr["Project_No"].ToString();
                }
            }

            // The chemical values come from the calculation table, not from the report table read
            // above.
            using (DbDataReader Dr = MyTest.GetDataReader_old(Program.p_objCon_Project, "SELECT * FROM tblProject_UF_CHE_CAL WHERE " + WhereText()))
            {
                while (Dr != null && Dr.Read())
                {
                    for (int i = 0; i < strChemicalFields.Length; i++)
                    {
                        string strVal = Dr[strChemicalFields[i]].ToString();
                        // For text boxes the as cast gives null, so they take any stored text.
                        // Contains compares against the string items, so a stored "2.0" does not
                        // match the item "2".
                        ComboBox cmb = chemicalInputs[i] as ComboBox;
                        if (cmb == null || cmb.Items.Contains(strVal))
                            chemicalInputs[i].Text = strVal;
                    }
                }
            }
        }

        public static bool SaveMe(string strProjectName, string strProjectNo)
        {
            string strfldNms = "intProjectID,int_EquipId,Project_Name,Project_No";
            // Four values for the four names, in the same order, joined by `^. For example,
            // "3`^12`^Plant A`^P-01".
            string strfldVals = Program.p_intprojID + "`^" + Program.p_intCurrEquipID + "`^" + strProjectName + "`^" + strProjectNo;
            // The row is picked with the same project-and-unit condition that GiveVal reads with.
            Program.p_objstdlnk.saveRecords(strfldNms, strfldVals, "tblProject_UF_REPORT_Details", "ID", Program.p_objCon_Project, WhereText());
            // This always reports success, because no result from saveRecords is checked here.
            return true;
        }

        /// <summary>
        /// Opens the chemical-dosing page for the unit as a page of the report's main window.
        /// </summary>
        public static void OpenChemicalCal(Form frmReport, Control[] chemicalInputs)
        {
            // All eight fmain_ fields are set before adjustFrm receives the page. Index i of
            // chemicalInputs goes to the field in the same position as strChemicalFields[i].
            frmQSEP_ChemicalCal objfrmChemicalCal = new frmQSEP_ChemicalCal();
            objfrmChemicalCal.fmain_temp = chemicalInputs[0].Text;
            objfrmChemicalCal.fmain_txtalkalinity = chemicalInputs[1].Text;
            objfrmChemicalCal.fmain_txtTDS = chemicalInputs[2].Text;
            objfrmChemicalCal.fmain_txtFeedPH = chemicalInputs[3].Text;
            objfrmChemicalCal.fmain_cmbPHAcidCEB = chemicalInputs[4].Text;
            objfrmChemicalCal.fmain_cmbphacidcebUnit = chemicalInputs[5].Text;
            objfrmChemicalCal.fmain_cmbPHCausticCEB = chemicalInputs[6].Text;
            objfrmChemicalCal.fmain_cmbChlorinedoseCEB = chemicalInputs[7].Text;
            ((mdiMain)frmReport.MdiParent).adjustFrm(frmReport.MdiParent, objfrmChemicalCal);
        }
    }
}
