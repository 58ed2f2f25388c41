/*
 * Removes one project from the project database. On load the list view is filled from
 * tblProject_BEM. Remove asks a Yes/No question naming the code in the selected row.
 * DeleteSelected then deletes by the ID held in that row: first the project row in tblProject_BEM,
 * then the project's rows in each detail table. After that the list is rebuilt. The list allows
 * one selection and selects whole rows, so SelectedItems[0] is the row the user picked.
 */
using System;
using System.Windows.Forms;

namespace ProHE.forms
{
    /// <summary>
    /// Lists the projects as the Open Project dialog does and removes the chosen one, with its
    /// units, unit set and UF rows, after a Yes/No question.
    /// </summary>
    public class frmDelProject : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.ListView lstProjects;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// These tables tie their rows to a project through intProjectID. DeleteSelected calls
        /// deleteRecords once per entry, in this order, so any table added here also has the
        /// project's rows removed.
        /// </summary>
        private static readonly string[] strProjectTables =
        {
            "tblProject_HE_Basic_Details",
            "tblProject_HE_Common_Details",
            "tblProject_UF_MainDetails",
            "tblProject_UF_WATER_LOSS_CAL",
            "tblProject_UF_CHE_CAL",
            "tblProject_UF_TIMELOSS",
            "tblProject_UF_REPORT_Details"
        };

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion default

        #region Constructor

        public frmDelProject()
        {
            InitializeComponent();
        }
        #endregion default

        #region Events

        private void frmDelProject_Load(object sender, EventArgs e)
        {
            FillList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This guard covers a click with nothing selected, where SelectedItems[0] below would
            // throw.
            if (lstProjects.SelectedItems.Count <= 0)
            {
                return;
            }
            // The question shows the second column (SubItems[1]), while DeleteSelected reads the
            // ID from the third (SubItems[2]). Both depend on the column order the list gets from
            // the select on tblProject_BEM.
            string strCode = lstProjects.SelectedItems[0].SubItems[1].Text;
            if (MessageBox.Show("Remove project " + strCode + " and all its details?", "Remove Project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteSelected();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// What the Yes answer runs: deletes the selected project's rows and lists the projects
        /// again. Nothing happens when no project is selected.
        /// </summary>
        public void DeleteSelected()
        {
            if (lstProjects.SelectedItems.Count <= 0)
            {
                return;
            }
            // Convert.ToInt32 throws on text that is not a whole number, so the third column must
            // hold the numeric ID. For example, "7" gives the conditions "ID = 7" and
            // "intProjectID = 7".
            int intID = Convert.ToInt32(lstProjects.SelectedItems[0].SubItems[2].Text);

            // The project row is matched on its own ID. The detail tables below are matched on
            // intProjectID with the same number, and each table gets its own call.
            Program.p_objstdlnk.deleteRecords("*", "tblProject_BEM", Program.p_objCon_Project, "ID = " + intID);
            foreach (string strTable in strProjectTables)
            {
                Program.p_objstdlnk.deleteRecords("*", strTable, Program.p_objCon_Project, "intProjectID = " + intID);
            }
            // The list is rebuilt so the removed project no longer shows.
            FillList();
        }

        /// <summary>
        /// FillLstView adds its columns each time, so the list is cleared of columns and items
        /// first.
        /// </summary>
        private void FillList()
        {
            lstProjects.Clear();
            // A new MytreeStructure is made for each fill, and only its FillLstView is used.
            new MytreeStructure().FillLstView("select * from tblProject_BEM", lstProjects);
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
            this.lstProjects = new System.Windows.Forms.ListView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstProjects
            // 
            this.lstProjects.AutoArrange = false;
            this.lstProjects.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstProjects.FullRowSelect = true;
            this.lstProjects.GridLines = true;
            this.lstProjects.HideSelection = false;
            this.lstProjects.Location = new System.Drawing.Point(12, 9);
            this.lstProjects.MultiSelect = false;
            this.lstProjects.Name = "lstProjects";
            this.lstProjects.Size = new System.Drawing.Size(370, 332);
            this.lstProjects.TabIndex = 0;
            this.lstProjects.UseCompatibleStateImageBehavior = false;
            this.lstProjects.View = System.Windows.Forms.View.Details;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelete.Location = new System.Drawing.Point(202, 347);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 32);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Remove";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Silver;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Location = new System.Drawing.Point(297, 347);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDelProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(394, 388);
            this.Controls.Add(this.lstProjects);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDelProject";
            this.ShowIcon = false;
            this.Text = "Remove Project";
            this.Load += new System.EventHandler(this.frmDelProject_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
