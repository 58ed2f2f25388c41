/*
 * When the form loads, it shows three values for the open unit: the tag from Program.p_strtag, the
 * drawing folder read from the database for the current project, and the CAD folder from
 * Program.p_strlspPath. Nothing on the page is edited or saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProHE
{
    /// <summary>
    /// The "Draw" page: the CAD program makes the drawings from its CAD folder, so this page only
    /// names the open unit's tag, its project's drawing folder (which the drawing list reads) and
    /// the CAD folder.
    /// </summary>
    public class frmAboutDraw : Form
    {
        public frmAboutDraw()
        {
            InitializeComponent();
        }

        private void frmAboutDraw_Load(object sender, EventArgs e)
        {
            lblTagValue.Text = Program.p_strtag;
            // The lookup matches tblProject_BEM's ID column against the current project ID and
            // shows that row's strDwgPath.
            lblDwgPathValue.Text = Program.retFindFldVal(Program.p_objCon_Project, "tblProject_BEM", "strDwgPath", "ID = " + Program.p_intprojID);
            lblCadPathValue.Text = Program.p_strlspPath;
        }

        private void InitializeComponent()
        {
            this.lblTag = new Label();
            this.lblTagValue = new Label();
            this.lblDwgPath = new Label();
            this.lblDwgPathValue = new Label();
            this.lblCadPath = new Label();
            this.lblCadPathValue = new Label();
            this.SuspendLayout();
            this.lblTag.AutoSize = true;
            this.lblTag.Location = new Point(20, 24);
            this.lblTag.Name = "lblTag";
            this.lblTag.Text = "Tag Number";
            this.lblTagValue.AutoSize = true;
            this.lblTagValue.Location = new Point(160, 24);
            this.lblTagValue.Name = "lblTagValue";
            this.lblDwgPath.AutoSize = true;
            this.lblDwgPath.Location = new Point(20, 56);
            this.lblDwgPath.Name = "lblDwgPath";
            this.lblDwgPath.Text = "Drawing Folder";
            this.lblDwgPathValue.AutoSize = true;
            this.lblDwgPathValue.Location = new Point(160, 56);
            this.lblDwgPathValue.Name = "lblDwgPathValue";
            this.lblCadPath.AutoSize = true;
            this.lblCadPath.Location = new Point(20, 88);
            this.lblCadPath.Name = "lblCadPath";
            this.lblCadPath.Text = "CAD Folder";
            this.lblCadPathValue.AutoSize = true;
            this.lblCadPathValue.Location = new Point(160, 88);
            this.lblCadPathValue.Name = "lblCadPathValue";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(720, 130);
            this.Controls.Add(this.lblTag);
            this.Controls.Add(this.lblTagValue);
            this.Controls.Add(this.lblDwgPath);
            this.Controls.Add(this.lblDwgPathValue);
            this.Controls.Add(this.lblCadPath);
            this.Controls.Add(this.lblCadPathValue);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutDraw";
            this.Tag = "6";
            this.Text = "Generate Auto CAD Drawing";
            this.Load += new EventHandler(this.frmAboutDraw_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblTag;
        private Label lblTagValue;
        private Label lblDwgPath;
        private Label lblDwgPathValue;
        private Label lblCadPath;
        private Label lblCadPathValue;
    }
}
