/*
 * An authorisation dialog: it shows modQUANEVIK's drive number read-only and checks a typed code
 * against modQUANEVIK.intAuthCode. A match is stored in the code file and marks the drive proper.
 * A wrong code sent with OK shows an error and keeps the dialog open for another try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaneVik
{
    /// <summary>
    /// Shows the installation's drive number and takes its authorisation code. Only the code that
    /// modQUANEVIK computes for this drive is written to the code file.
    /// </summary>
    public class frmAuthGARRINIX : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblDrive;
        private TextBox txtDriveNumber;
        private Label lblCode;
        private TextBox txtAuthCode;
        private Button btnOK;
        private Button btnCancel;

        public frmAuthGARRINIX()
        {
            InitializeComponent();
            txtDriveNumber.Text = modQUANEVIK.strDrive_Number;
        }

        /// <summary>
        /// Writes the code to modQUANEVIK.strCodePathfile and sets is_proper_Drive when it is the
        /// installation's code; any other code changes nothing and gives false.
        /// </summary>
        public bool Authorise(string strCode)
        {
            // Format "0" writes the number as plain digits, so 11272 must be typed exactly as
            // "11272", and "011272" fails. OK trims the text before it gets here.
            if (strCode != modQUANEVIK.intAuthCode.ToString("0"))
            {
                return false;
            }
            // Replaces any earlier content of the file with the code and a line break.
            File.WriteAllText(modQUANEVIK.strCodePathfile, strCode + Environment.NewLine);
            modQUANEVIK.is_proper_Drive = true;
            return true;
        }

        /// <summary>
        /// This also runs when Enter is pressed, because btnOK is the form's AcceptButton.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Authorise(txtAuthCode.Text.Trim()))
            {
                Close();
            }
            else
            {
                MessageBox.Show("Invalid Authorisation Code. Please Contact Administrator !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDrive = new Label();
            this.txtDriveNumber = new TextBox();
            this.lblCode = new Label();
            this.txtAuthCode = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblDrive.Location = new Point(12, 15);
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new Size(120, 20);
            this.lblDrive.Text = "Drive Number";
            this.txtDriveNumber.Location = new Point(140, 12);
            this.txtDriveNumber.Name = "txtDriveNumber";
            this.txtDriveNumber.ReadOnly = true;
            this.txtDriveNumber.Size = new Size(180, 20);
            this.txtDriveNumber.TabStop = false;
            this.lblCode.Location = new Point(12, 45);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(120, 20);
            this.lblCode.Text = "Authorisation Code";
            this.txtAuthCode.Location = new Point(140, 42);
            this.txtAuthCode.Name = "txtAuthCode";
            this.txtAuthCode.Size = new Size(180, 20);
            this.txtAuthCode.TabIndex = 0;
            this.btnOK.Location = new Point(140, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(235, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(334, 115);
            this.Controls.Add(this.lblDrive);
            this.Controls.Add(this.txtDriveNumber);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtAuthCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthGARRINIX";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Authorisation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
