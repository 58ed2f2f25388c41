/*
 * Shows and saves the project's unit set. On load, the stored text for the project is read from
 * tblProject_HE_Common_Details and matched against the combo's two fixed items. SaveMe stores the
 * chosen item in Program.strunitsset, writes it for the project, and passes it to
 * Program.setunits.
 */
using System;
using System.Windows.Forms;

namespace ProHE.forms
{
    /// <summary>
    /// The project's unit set (tblProject_HE_Common_Details.strunitsset), one of the two texts
    /// Program.setunits knows; the calculation forms read it back.
    /// </summary>
    public class frmQSEP_CommonInputs : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbUnits;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion default

        #region Constructor

        public frmQSEP_CommonInputs()
        {
            InitializeComponent();
        }
        #endregion default

        #region Events

        /// <summary>
        /// A project without a stored unit set shows the first one.
        /// </summary>
        private void frmQSEP_CommonInputs_Load(object sender, EventArgs e)
        {
            string strunits = Program.retFindFldVal(Program.p_objCon_Project, "tblProject_HE_Common_Details", "strunitsset", "intProjectID = " + Program.p_intprojID, "");
            // The match is exact text against the items, including their runs of spaces. SaveMe
            // writes the item text unchanged, so a value saved here is found again.
            int intIndex = cmbUnits.Items.IndexOf(strunits);
            // Choosing an index here, with a DropDownList combo, means SelectedItem is not null
            // when SaveMe runs.
            cmbUnits.SelectedIndex = intIndex < 0 ? 0 : intIndex;
        }

        #endregion Events

        #region Methods

        public bool SaveMe()
        {
            // Program.strunitsset is set first, so the write and setunits both use the same text
            // the combo shows.
            Program.strunitsset = cmbUnits.SelectedItem.ToString();
            // The values are the project ID and the unit text joined by `^, in the order of the
            // two names. The where text picks the row by project.
            Program.p_objstdlnk.saveRecords("intProjectID,strunitsset", Program.p_intprojID + "`^" + Program.strunitsset,
                "tblProject_HE_Common_Details", "ID", Program.p_objCon_Project, "intProjectID = " + Program.p_intprojID);
            Program.setunits(Program.strunitsset);
            return true;
        }

        #endregion Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUnits = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unit Set";
            // 
            // cmbUnits
            // 
            this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Items.AddRange(new object[] {
            "Flow : gpm        Pressure : psig       Temp : °F",
            "Flow : m3/hr      Pressure : bar        Temp : °C"});
            this.cmbUnits.Location = new System.Drawing.Point(110, 31);
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(400, 23);
            this.cmbUnits.TabIndex = 1;
            // 
            // frmQSEP_CommonInputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(595, 443);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbUnits);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // mdiMain.maintainTbrBtn knows this page by this Name.
            this.Name = "frmHE_CommonInputs";
            this.ShowIcon = false;
            this.Text = "Unit Common Details";
            this.Load += new System.EventHandler(this.frmQSEP_CommonInputs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
