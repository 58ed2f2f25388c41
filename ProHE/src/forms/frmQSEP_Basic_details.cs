/*
 * Loads and saves one unit's row in tblProject_HE_Basic_Details for the current project. On load
 * the page reads Program.p_intprojID and Program.p_intCurrEquipID and fills both boxes when the
 * unit already exists. SaveMe writes the boxes back. For a new unit, SaveMe sets p_intCurrEquipID,
 * so later pages and saves work on that row.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    /// <summary>
    /// The unit page: the tag number (required, shown in the tree) and the equipment name of one
    /// ultrafiltration unit of the current project, kept in tblProject_HE_Basic_Details.
    /// Program.p_intCurrEquipID 0 means a new unit.
    /// </summary>
    public class frmQSEP_Basic_details : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.Label lblTagNumber;
        private System.Windows.Forms.TextBox txtTagNumber;
        private System.Windows.Forms.GroupBox grpEquipment;
        private System.Windows.Forms.Label lblEquipmentName;
        private System.Windows.Forms.TextBox txtEquipmentName;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public frmQSEP_Basic_details()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void frmQSEP_Basic_details_Load(object sender, EventArgs e)
        {
            // With ID 0 there is no row to read, so the boxes start empty for a new unit.
            if (Program.p_intCurrEquipID != 0)
                GiveVal();
        }

        #endregion

        #region Methods

        private void GiveVal()
        {
            string strsql = "SELECT * FROM tblProject_HE_Basic_Details WHERE intProjectID = " + Program.p_intprojID + " AND ID = " + Program.p_intCurrEquipID;
            // GetDataReader_old returns null on a database error. The null check below then leaves
            // the boxes unchanged, and a using block on a null reader disposes nothing.
            using (DbDataReader rdr = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql))
            {
                // Only the first returned row is used.
                if (rdr != null && rdr.Read())
                {
                    txtTagNumber.Text = rdr["strTagNumber"].ToString();
                    txtEquipmentName.Text = rdr["strEquipmentName"].ToString();
                }
            }
        }

        /// <summary>
        /// Refuses an empty tag number. A new unit takes the ID that saveRecords gives the insert
        /// (the column's maximum plus one), so that ID is known before saving and becomes
        /// Program.p_intCurrEquipID.
        /// </summary>
        public bool SaveMe()
        {
            if (Program.txtIsEmpty(this))
                return false;

            // The ID is kept in a local copy. Program.p_intCurrEquipID changes only after
            // saveRecords is called, so a save refused above leaves it as it was.
            int intEquipID = Program.p_intCurrEquipID;
            if (intEquipID == 0)
                intEquipID = Program.p_objstdlnk.GetMaxColmnVal("ID", "tblProject_HE_Basic_Details", Program.p_objCon_Project);

            // For example, project 3 and ID 12 give "intProjectID = 3 AND ID = 12".
            string strwherecnd = "intProjectID = " + Program.p_intprojID + " AND ID = " + intEquipID;
            string strfldNms = "intProjectID,strTagNumber,strEquipmentName";
            // Three values for the three names in strfldNms, in the same order, joined by `^. For
            // example, "3`^T-101`^Feed Unit".
            string strfldVals = Program.p_intprojID + "`^" + txtTagNumber.Text + "`^" + txtEquipmentName.Text;
            Program.p_objstdlnk.saveRecords(strfldNms, strfldVals, "tblProject_HE_Basic_Details", "ID", Program.p_objCon_Project, strwherecnd);

            // From here on, a second SaveMe on this page uses this ID instead of asking for a new
            // one.
            Program.p_intCurrEquipID = intEquipID;
            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTagNumber = new System.Windows.Forms.Label();
            this.txtTagNumber = new System.Windows.Forms.TextBox();
            this.grpEquipment = new System.Windows.Forms.GroupBox();
            this.lblEquipmentName = new System.Windows.Forms.Label();
            this.txtEquipmentName = new System.Windows.Forms.TextBox();
            this.grpEquipment.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTagNumber
            // 
            this.lblTagNumber.AutoSize = true;
            this.lblTagNumber.Location = new System.Drawing.Point(22, 23);
            this.lblTagNumber.Name = "lblTagNumber";
            this.lblTagNumber.Size = new System.Drawing.Size(75, 15);
            this.lblTagNumber.TabIndex = 0;
            this.lblTagNumber.Text = "Tag Number";
            // 
            // txtTagNumber
            // 
            this.txtTagNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTagNumber.Location = new System.Drawing.Point(160, 20);
            this.txtTagNumber.Name = "txtTagNumber";
            this.txtTagNumber.Size = new System.Drawing.Size(220, 21);
            this.txtTagNumber.TabIndex = 1;
            this.txtTagNumber.Tag = "Tag Number";
            // 
            // grpEquipment
            // 
            this.grpEquipment.Controls.Add(this.lblEquipmentName);
            this.grpEquipment.Controls.Add(this.txtEquipmentName);
            this.grpEquipment.Location = new System.Drawing.Point(12, 55);
            this.grpEquipment.Name = "grpEquipment";
            this.grpEquipment.Size = new System.Drawing.Size(378, 60);
            this.grpEquipment.TabIndex = 2;
            this.grpEquipment.TabStop = false;
            this.grpEquipment.Text = "Equipment";
            // 
            // lblEquipmentName
            // 
            this.lblEquipmentName.AutoSize = true;
            this.lblEquipmentName.Location = new System.Drawing.Point(10, 27);
            this.lblEquipmentName.Name = "lblEquipmentName";
            this.lblEquipmentName.Size = new System.Drawing.Size(100, 15);
            this.lblEquipmentName.TabIndex = 0;
            this.lblEquipmentName.Text = "Equipment Name";
            // 
            // txtEquipmentName
            // 
            this.txtEquipmentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEquipmentName.Location = new System.Drawing.Point(148, 24);
            this.txtEquipmentName.Name = "txtEquipmentName";
            this.txtEquipmentName.Size = new System.Drawing.Size(220, 21);
            this.txtEquipmentName.TabIndex = 1;
            // 
            // frmQSEP_Basic_details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(402, 130);
            this.Controls.Add(this.lblTagNumber);
            this.Controls.Add(this.txtTagNumber);
            this.Controls.Add(this.grpEquipment);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmQSEP_Basic_details";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Text = "UltraFiltration Indiviual Details";
            this.Load += new System.EventHandler(this.frmQSEP_Basic_details_Load);
            this.grpEquipment.ResumeLayout(false);
            this.grpEquipment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
