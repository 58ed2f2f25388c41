/*
 * The login only takes a typed name. No password or lookup is done here. Login is also the form's
 * Accept button, so pressing Enter runs the same empty-box check before closing.
 */
using System;
using System.Windows.Forms;

namespace ProHE.forms
{
    /// <summary>
    /// Shown modally by the main window at start: shows the current client code of its Owner and
    /// records the user name in MytreeStructure.Login_Ok.
    /// </summary>
    public class frmLogin : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblClientCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion default

        #region Constructor

        public frmLogin()
        {
            InitializeComponent();
        }
        #endregion default

        #region Events

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // The cast needs the form shown with an mdiMain as Owner. With no Owner the cast gives
            // null and reading p_strClientCode throws. With an Owner of another type the cast
            // itself throws.
            lblClientCode.Text = ((mdiMain)Owner).p_strClientCode;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Returning here leaves the form open and Login_Ok unchanged.
            if (Program.txtIsEmpty(this))
            {
                return;
            }
            // Login_Ok is static, so the name stays for the rest of the run and can be read after
            // this form is gone.
            MytreeStructure.Login_Ok = txtUserName.Text;
            Close();
        }

        #endregion Events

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
            this.lblClientCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Client Code";
            // 
            // lblClientCode
            // 
            this.lblClientCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientCode.Location = new System.Drawing.Point(110, 18);
            this.lblClientCode.Name = "lblClientCode";
            this.lblClientCode.Size = new System.Drawing.Size(160, 18);
            this.lblClientCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "User Name";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(110, 48);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(160, 21);
            this.txtUserName.TabIndex = 3;
            this.txtUserName.Tag = "User Name";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(183, 84);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&Login";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(284, 121);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblClientCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
