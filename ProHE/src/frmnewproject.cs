/*
 * Edits the code and drawing folder of one project row in tblProject_BEM. A Program.p_intprojID of
 * 9999 marks a project that is not yet stored. In that case Load leaves both boxes empty, and
 * SaveMe picks an ID, writes the row under it and then puts that ID in place of 9999. For any
 * other ID, the Load handler (wired in InitializeComponent) reads that row into the boxes, and
 * SaveMe also copies the code into Program.strProjectCode.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE
{
    /// <summary>
    /// The project's row in tblProject_BEM: blank for a new project (Program.p_intprojID 9999),
    /// else loaded from the current project. mdiMain.SaveData calls SaveMe.
    /// </summary>
    public class frmnewproject : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProjectCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDwgPath;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion default

        #region Constructor

        public frmnewproject()
        {
            InitializeComponent();
        }
        #endregion default

        #region Events

        private void frmnewproject_Load(object sender, EventArgs e)
        {
            if (Program.p_intprojID == 9999)
            {
                return;
            }
            string strsql = "SELECT * FROM tblProject_BEM WHERE ID = " + Program.p_intprojID;
            using (DbDataReader rdr = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql))
            {
                if (rdr != null)
                {
                    // The query selects by ID. If the reader returns several rows, the last row's
                    // values stay in the boxes. A null reader or no rows leaves the boxes as the
                    // designer made them.
                    while (rdr.Read())
                    {
                        txtProjectCode.Text = rdr["strProjectCode"].ToString();
                        txtDwgPath.Text = rdr["strDwgPath"].ToString();
                    }
                }
            }
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// A new project takes the ID the insert of saveRecords gives (the largest ID plus one), so
        /// the row is found by its ID both here and later.
        /// </summary>
        public bool SaveMe()
        {
            // Each refusal returns false before anything is written.
            if (Program.txtIsEmpty(this))
            {
                return false;
            }
            if (Program.checkSpecialChar(txtProjectCode.Text))
            {
                txtProjectCode.Focus();
                return false;
            }

            // This is decided before the write because p_intprojID changes below, and the later
            // branch must still know that the row was new.
            bool blnNew = Program.p_intprojID == 9999;
            int intID = Program.p_intprojID;
            if (blnNew)
            {
                intID = Program.p_objstdlnk.GetMaxColmnVal("ID", "tblProject_BEM", Program.p_objCon_Project);
            }
            // The values follow the field list's order, joined by "`^": code P7 and folder D:\dwg
            // give "P7`^D:\dwg". The last argument picks the row. The tests show that saveRecords
            // updates a row when this clause matches one and inserts otherwise.
            Program.p_objstdlnk.saveRecords("strProjectCode,strDwgPath", txtProjectCode.Text + "`^" + txtDwgPath.Text,
                "tblProject_BEM", "ID", Program.p_objCon_Project, "ID = " + intID);

            Program.strProjectCode = txtProjectCode.Text;
            if (blnNew)
            {
                // Once the ID is stored, a second SaveMe no longer sees 9999 and takes the
                // existing-row path.
                Program.p_intprojID = intID;
                Program.p_blnNewProject = true;
            }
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
            this.txtProjectCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDwgPath = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Project Code";
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProjectCode.Location = new System.Drawing.Point(140, 32);
            this.txtProjectCode.MaxLength = 50;
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(200, 21);
            this.txtProjectCode.TabIndex = 1;
            this.txtProjectCode.Tag = "Project Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Drawing Path";
            // 
            // txtDwgPath
            // 
            this.txtDwgPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDwgPath.Location = new System.Drawing.Point(140, 68);
            this.txtDwgPath.Name = "txtDwgPath";
            this.txtDwgPath.Size = new System.Drawing.Size(420, 21);
            this.txtDwgPath.TabIndex = 3;
            this.txtDwgPath.Tag = "Drawing Path";
            // 
            // frmnewproject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(595, 443);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtProjectCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDwgPath);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmnewproject";
            this.ShowIcon = false;
            this.Text = "Project Detail";
            this.Load += new System.EventHandler(this.frmnewproject_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
