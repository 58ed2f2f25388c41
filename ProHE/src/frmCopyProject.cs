/*
 * Walks the user through picking a source project, then one of its cases, then typing a new case
 * number, and on Copy writes that case into the current project. Each combo keeps a parallel list
 * of database IDs so that a picked index can be turned into an ID. The four ID fields are filled
 * in steps: the project pick sets the source and destination projects, the case pick sets the
 * source case, and getEquipID sets the new case. Copying must therefore follow validation, and the
 * UF tables can only be copied after the new basic-details row exists. When it finishes, the MDI
 * parent's mkTree is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using PROPIPE_STDLINKCODE;

namespace ProHE
{
    /// <summary>
    /// Copies one equipment case, with its UF design rows, from a chosen source project into the
    /// current project under a new case number.
    /// </summary>
    public class frmCopyProject : System.Windows.Forms.Form
    {
        #region Declariation

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSrcProject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNewEquip;
        private System.Windows.Forms.Label lblerror;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSrcEquip;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// ValidateData uses this to put an error icon beside whichever control failed its check.
        /// </summary>
        private System.Windows.Forms.ErrorProvider error;

        /// <summary>
        /// These stay zero until picks are made. srcProjectID and desProjectID are set together on
        /// a project pick, srcEquipID on a case pick, and desEquipID by getEquipID.
        /// </summary>
        int srcProjectID = 0;
        int desProjectID = 0;
        int srcEquipID = 0;
        int desEquipID = 0;

        /// <summary>
        /// This shared SQL buffer is overwritten by every query method just before its call, so it
        /// holds only the last statement built.
        /// </summary>
        string strsql = "";
        /// <summary>
        /// Parallel to cmbSrcProject.Items: index i in the combo maps to ProjectID[i], so both are
        /// cleared and filled together.
        /// </summary>
        List<int> ProjectID = new List<int>();
        /// <summary>
        /// Parallel to cmbSrcEquip.Items in the same way; it is reset whenever the source project
        /// changes.
        /// </summary>
        List<int> EquipID = new List<int>();
        /// <summary>
        /// Holds the UF table names that CopyProjectData loops over; setTables fills it just before
        /// each copy.
        /// </summary>
        List<string> strTables = new List<string>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion default

        #region Constructor

        public frmCopyProject()
        {
            InitializeComponent();
        }
        #endregion default

        #region Events

        private void frmCopyProject_Load(object sender, System.EventArgs e)
        {
            // The project list loads when the form loads, so the case combo stays empty until a
            // project is chosen.
            FillCombo();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Projects come in ID order, and the current project itself is also offered as a source.
        /// </summary>
        public void FillCombo()
        {
            // Both lists are cleared together so that a repeat call cannot leave the combo and the
            // ID list out of step or with duplicate entries.
            ProjectID.Clear();
            cmbSrcProject.Items.Clear();
            strsql = "SELECT ID, strProjectCode FROM tblProject_BEM ORDER BY ID";
            Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            // If no reader comes back, both the combo and the ID list stay empty.
            if (Program.Dr_lvw != null)
            {
                while (Program.Dr_lvw.Read())
                {
                    cmbSrcProject.Items.Add(Program.Dr_lvw["strProjectCode"].ToString());
                    // The ID is converted through its string form, so it must parse as a 32-bit
                    // integer or the conversion throws.
                    ProjectID.Add(System.Convert.ToInt32(Program.Dr_lvw["ID"].ToString()));
                }
            }
        }

        /// <summary>
        /// The destination is always the current project; it is captured here, so a source project
        /// must be picked before copying.
        /// </summary>
        private void cmbSrcProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // srcEquipID is not reset here and keeps the old case's value. ValidateData still
            // refuses to copy until a case is picked again, because the combo now has no
            // selection.
            cmbSrcEquip.Items.Clear();
            EquipID.Clear();
            // The combo is a DropDownList and this runs only after a pick, so SelectedIndex points
            // into ProjectID.
            srcProjectID = ProjectID[cmbSrcProject.SelectedIndex];
            desProjectID = Program.p_intprojID;

            // For example, picking the project whose ID is 7 lists every tag with intProjectID =
            // 7. There is no ORDER BY, so the order is whatever the database returns.
            strsql = "SELECT ID, strTagNumber FROM tblProject_HE_Basic_Details WHERE intProjectID =" + srcProjectID;
            Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            if (Program.Dr_lvw != null)
            {
                while (Program.Dr_lvw.Read())
                {
                    cmbSrcEquip.Items.Add(Program.Dr_lvw["strTagNumber"].ToString());
                    EquipID.Add(System.Convert.ToInt32(Program.Dr_lvw["ID"]));
                }
            }
        }

        private void cmbSrcEquip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the equipment combo also raises this event, with SelectedIndex -1 and no
            // case picked.
            if (cmbSrcEquip.SelectedIndex != -1)
                srcEquipID = EquipID[cmbSrcEquip.SelectedIndex];
        }

        /// <summary>
        /// Inserts the copied basic-details row under the new tag, then reads back its ID by
        /// project and tag, newest first, since the insert returns no key and the tag may be in use.
        /// </summary>
        private void getEquipID()
        {
            // Doubles single quotes so a tag like O'Neil stays inside the SQL string literal.
            string strNewTag = txtNewEquip.Text.Replace("'", "''");
            // The same column list appears on both sides of the INSERT ... SELECT, so each copied
            // value lands in the column of the same name. Only the project ID and the tag are
            // replaced with new values.
            strsql = "INSERT INTO tblProject_HE_Basic_Details(intProjectID,strTagNumber," + setFieldNames("tblProject_HE_Basic_Details") + ") " +
                     "SELECT " + desProjectID + ",'" + strNewTag + "'," + setFieldNames("tblProject_HE_Basic_Details") + 
                     " FROM tblProject_HE_Basic_Details " +
                     "WHERE intProjectID = " + srcProjectID + " AND ID = " + srcEquipID ;
            // The insert goes through the same reader call as the queries, and its result is
            // replaced straight away by the next query.
            Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            // to get the new Equip ID
            strsql = "SELECT ID FROM tblProject_HE_Basic_Details WHERE intProjectID =" + desProjectID + " AND strTagNumber = '" + strNewTag + "' ORDER BY ID DESC";
            // Assuming IDs grow with each insert, take tag E-101 already held by row 40 in the
            // destination: the new row gets 41, and ORDER BY ID DESC puts 41 first.
            Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            if (Program.Dr_lvw != null)
            {
                // Only the first row, the one with the highest ID, is read.
                Program.Dr_lvw.Read();
                // Casts straight to int, so the ID column must come back as a 32-bit integer.
                desEquipID = (int)Program.Dr_lvw["ID"];
            }
        }

        /// <summary>
        /// Order matters: the table list and the new equipment ID must both exist before
        /// CopyProjectData runs, because every copied row carries desEquipID.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // When validation fails, nothing is written and the error shown by ValidateData stays
            // on screen.
            if (ValidateData())
            {
                setTables();
                getEquipID();
                CopyProjectData();
                // The success message is followed by the mkTree call, so this form must have an
                // mdiMain as its MDI parent for that cast to work.
                MessageBox.Show("Successfully Copied...");
                ((mdiMain)MdiParent).mkTree();
            }
        }

        /// <summary>
        /// For each UF table, copies every row of the source case, putting in the destination
        /// project and new equipment ID and keeping the other listed columns as they are. A table
        /// with no source rows copies nothing.
        /// </summary>
        private void CopyProjectData()
        {
            string strfields = "";
            // Tables are copied in the order setTables added them. For example, copying project 2
            // case 15 into project 5 case 41 re-inserts every matching row of each table with 5
            // and 41 in place of 2 and 15.
            foreach (string strtable in strTables)
            {
                // strfields is used twice, as the target column list and as the SELECT list, so
                // the two lists always match.
                strfields = setFieldNames(strtable);
                // intProjectID and int_EquipId are set here, so setFieldNames must never list
                // them, or the column would appear twice.
                strsql = "INSERT INTO " + strtable + "(intProjectID,int_EquipId," + strfields +") " +
                        "SELECT " + desProjectID + "," + desEquipID + "," + strfields + " FROM " + strtable + 
                        " WHERE intProjectID = " + srcProjectID + " AND int_EquipId = " + srcEquipID;
                // Each table is a separate statement, so if one throws, the tables before it have
                // already been copied.
                Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            }
        }

        /// <summary>
        /// Gives, for each table, the columns copied unchanged; key and owner columns are left out
        /// on purpose. A table not listed here gives an empty string, which would leave a trailing
        /// comma in the SQL.
        /// </summary>
        private string setFieldNames(string strTable)
        {
            switch (strTable)
            {
                case "tblProject_HE_Basic_Details":
                    // Leaves out intProjectID and strTagNumber, which getEquipID supplies itself.
                    return "strEquipmentName,intHeatTransArea,strConsType,strAlignment,intHEQuantity,strProcessParameter,strPO_NO,strTubeType";
                // Not in setTables, so it is not copied now.
                case "tblProject_HE_Common_Details":
                    return "strDesignCode,strDesignStandard,strFlangeStandard";
                case "tblProject_UF_CHE_CAL":
                    return "dblCEBFlowRate,dblTemperature,dblAlkalinity,dblTDS,dblFeedpH," +
                           "pH_Acid_CEB,pH_Acid_CEB_Unit,Acid_Dose_CEB,pH_Caustic_CEB,Caustic_Dose_CEB,Free_Chlorine_Dose_CEB";
                case "tblProject_UF_TIMELOSS":
                    return "NORMAL_BACKFLUSH_UI,CHEMICAL_DOSING_CEB1_UI,SOAKING_5_min_CEB1_UI,BACK_FLUSH_CEB1_UI,TOTAL_TIME_LOSS_CEB1_UI" +
                           ",CHEMICAL_DOSING_CEB2_UI,SOAKING_5_min_CEB2_UI,BACK_FLUSH_CEB2_UI,TOTAL_TIME_LOSS_CEB2_UI" +
                           ",CHEMICAL_DOSING_CEB3_UI,SOAKING_5_min_CEB3_UI,BACK_FLUSH_CEB3_UI,TOTAL_TIME_LOSS_CEB3_UI,FORWARD_FLUSH_DURATION_UI" +
                           ",NORMAL_BACK_FLUSH_30_sec_UI,CEB_1_UI,CEB_2_UI,CEB_3_UI,TOTAL_TIME_LOSS_IN_VALVECHANGEOVER_UI,TOTAL_TIMELOSS_PERHOUR_UI,TOTAL_TIME_LOSS_PER_DAY_UI" +
                           ",NORMAL_BACKFLUSH_R,CHEMICAL_DOSING_CEB1_R,SOAKING_5_min_CEB1_R,BACK_FLUSH_CEB1_R,TOTAL_TIME_LOSS_CEB1_R" +
                           ",CHEMICAL_DOSING_CEB2_R,SOAKING_5_min_CEB2_R,BACK_FLUSH_CEB2_R,TOTAL_TIME_LOSS_CEB2_R" +
                           ",CHEMICAL_DOSING_CEB3_R,SOAKING_5_min_CEB3_R,BACK_FLUSH_CEB3_R,TOTAL_TIME_LOSS_CEB3_R,FORWARD_FLUSH_DURATION_R" +
                           ",NORMAL_BACK_FLUSH_30_sec_R,CEB_1_R,CEB_2_R,CEB_3_R,TOTAL_TIME_LOSS_IN_VALVECHANGEOVER_R,TOTAL_TIMELOSS_PERHOUR_R" +
                           ",TOTAL_TIME_LOSS_PER_DAY_R,dbllossprdoftimeloss1_UI,dblRMlossprdoftimeloss";

                // Source and target are the same table, so a renamed or added column only needs
                // changing in this list.
                case "tblProject_UF_WATER_LOSS_CAL":return "BackFlushFlux,DURATION_BACKFLUSH,FREQUENCY_BACKFLUSH,CYCLES_BACKFLUSH_PER_HOUR,FLOW_BACKFLUSH,WATER_REQUIREMENT_BACKFLUSH" +
                           ",CEB1_Flux,DURATION_CEB1,FREQUENCY_CEB1,CYCLES_CEB1,FLOW_CEB1,WATER_REQUIREMENT_CEB1" +
                           ",DURATION_BACKFLUSH_CEB1,FREQUENCY_BACKFLUSH_CEB1,CYCLES_BACKFLUSH_CEB1,FLUX_BACKFLUSH_CEB1,FLOW_BACKFLUSH_CEB1,WATER_REQUIREMENT_BACKFLUSH_CEB1,TOT_WATER_REQUIREMENT_CEB1" +
                           ",CEB2_FLUX,DURATION_CEB2,FREQUENCY_CEB2,CYCLES_CEB2,FLOW_CEB2,WATER_REQUIREMENT_CEB2" +
                           ",DURATION_BACKFLUSH_CEB2,FREQUENCY_BACKFLUSH_CEB2,CYCLES_BACKFLUSH_CEB2,FLUX_BACKFLUSH_CEB2,FLOW_BACKFLUSH_CEB2,WATER_REQUIREMENT_BACKFLUSH_CEB2,TOT_WATER_REQUIREMENT_CEB2" +
                           ",CEB3_Flux,DURATION_CEB3,FREQUENCY_CEB3,CYCLES_CEB3,FLOW_CEB3,WATER_REQUIREMENT_CEB3" +
                           ",DURATION_BACKFLUSH_CEB3,FREQUENCY_BACKFLUSH_CEB3,CYCLES_BACKFLUSH_CEB3,FLUX_BACKFLUSH_CEB3,FLOW_BACKFLUSH_CEB3,WATER_REQUIREMENT_BACKFLUSH_CEB3,TOT_WATER_REQUIREMENT_CEB3" +
                           ",TOT_PERMEATELOSS_PER_MODULE,FEED_FLOW,DURATION_FORWARD_FLUSH,FREQUENCY_FORWARD_FLUSH,NO_FORWARDFLUSH,FEED_FLOW_WASTED_FORWARFLUSH" +
                           ",FORWARD_FLUSH_WATER_WASTED_PER_MODULE,BackFlushFlux_R,DURATION_BACKFLUSH_R,FREQUENCY_BACKFLUSH_R,CYCLES_BACKFLUSH_PER_HOUR_R,FLOW_BACKFLUSH_R" +
                           ",WATER_REQUIREMENT_BACKFLUSH_R,CEB1_Flux_R,DURATION_CEB1_R,FREQUENCY_CEB1_R,CYCLES_CEB1_R,FLOW_CEB1_R" +
                           ",WATER_REQUIREMENT_CEB1_R,DURATION_BACKFLUSH_CEB1_R" +
                           ",FREQUENCY_BACKFLUSH_CEB1_R,CYCLES_BACKFLUSH_CEB1_R,FLUX_BACKFLUSH_CEB1_R,FLOW_BACKFLUSH_CEB1_R,WATER_REQUIREMENT_BACKFLUSH_CEB1_R" +
                           ",TOT_WATER_REQUIREMENT_CEB1_R,CEB2_FLUX_R,DURATION_CEB2_R,FREQUENCY_CEB2_R,CYCLES_CEB2_R,FLOW_CEB2_R,WATER_REQUIREMENT_CEB2_R" +
                           ",DURATION_BACKFLUSH_CEB2_R,FREQUENCY_BACKFLUSH_CEB2_R,CYCLES_BACKFLUSH_CEB2_R,FLUX_BACKFLUSH_CEB2_R,FLOW_BACKFLUSH_CEB2_R" +
                           ",WATER_REQUIREMENT_BACKFLUSH_CEB2_R,TOT_WATER_REQUIREMENT_CEB2_R,CEB3_Flux_R,DURATION_CEB3_R,FREQUENCY_CEB3_R,CYCLES_CEB3_R" +
                           ",FLOW_CEB3_R,WATER_REQUIREMENT_CEB3_R,DURATION_BACKFLUSH_CEB3_R,FREQUENCY_BACKFLUSH_CEB3_R,CYCLES_BACKFLUSH_CEB3_R" +
                           ",FLUX_BACKFLUSH_CEB3_R,FLOW_BACKFLUSH_CEB3_R,WATER_REQUIREMENT_BACKFLUSH_CEB3_R,TOT_WATER_REQUIREMENT_CEB3_R" +
                           ",TOT_PERMEATELOSS_PER_MODULE_R,FEED_FLOW_R,DURATION_FORWARD_FLUSH_R,FREQUENCY_FORWARD_FLUSH_R,NO_FORWARDFLUSH_R,FEED_FLOW_WASTED_FORWARFLUSH_R" +
                           ",FORWARD_FLUSH_WATER_WASTED_PER_MODULE_R";

                case "tblProject_UF_MainDetails":
                    return "dblNet_Product_Flow,strFeed_Water_Source,dblDesign_Turbidity,strQ_SEP_UF_Model" +
                           ",Service_Membrane_Flux,BackFlush_Membrane_Flux,Duration_Back_Flush,Frequency_Back_Flush,CEB_1_Hypo_Caustic_Membrane_Flux,Duration_chemical_injectionCEB1,Frequency_CEB_1" +
                           ",CEB_2_NaOH_Membrane_Flux,Duration_chemical_injectionCEB2,Frequency_CEB_2,CEB_3_Acid_Membrane_Flux,Duration_chemical_injectionCEB3,Frequency_CEB_3,Duration_Forward_Flush,Frequency_Forward_Flush" +
                           ",Service_Membrane_Flux_R,BackFlush_Membrane_Flux_R,Duration_Back_Flush_R,Frequency_Back_Flush_R,CEB_1_Hypo_Caustic_Membrane_Flux_R" +
                           ",Duration_chemical_injectionCEB1_R,Frequency_CEB_1_R,CEB_2_NaOH_Membrane_Flux_R,Duration_chemical_injectionCEB2_R,Frequency_CEB_2_R,CEB_3_Acid_Membrane_Flux_R" +
                           ",Duration_chemical_injectionCEB3_R,Frequency_CEB_3_R,Duration_Forward_Flush_R,Frequency_Forward_Flush_R,mem,str_Feed_Product_Flow" +
                           ",dblFeed_Flow,dblFeedTurbidity,dblTSS,dblCOD,dblTemperature,dblFeedHardness,strUF_Model" +
                           ",ABF_CEB1_Hypo_Caustic_Membrane_Flux_R,ABF_CEB1_Duration_chemical_injection_R,ABF_CEB1_Frequency_R" +
                           ",ABF_CEB2_NaOH_Membrane_Flux_R,ABF_CEB2_Duration_chemical_injection_R,ABF_CEB2_Frequency_R" +
                           ",ABF_CEB3_Acid_Membrane_Flux_R,ABF_CEB3_Duration_chemical_injection_R,ABF_CEB3_Frequency_R";
                case "tblProject_UF_REPORT_Details":
                    // For the report table, only the project name and number columns are carried
                    // over.
                    return "Project_Name,Project_No";
                default: return "";
            }
        }

        /// <summary>
        /// The tables copied for each case; each one needs a matching case in setFieldNames and
        /// intProjectID/int_EquipId columns.
        /// </summary>
        private void setTables()
        {
            // Clearing first means a second Copy click does not list each table twice.
            strTables.Clear();
            strTables.Add("tblProject_UF_CHE_CAL");
            strTables.Add("tblProject_UF_TIMELOSS");
            strTables.Add("tblProject_UF_MainDetails");
            strTables.Add("tblProject_UF_WATER_LOSS_CAL");
            strTables.Add("tblProject_UF_REPORT_Details");
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first problem, pointing the user to
        /// it. The new case number must only be non-blank here; it is not checked for being unique.
        /// </summary>
        private bool ValidateData()
        {
            // Clears icons from an earlier attempt so that only the current problem is flagged.
            error.Clear();
            if (cmbSrcProject.SelectedIndex == -1)
            {
                error.SetError(cmbSrcProject, "Please Select Project Name");
                lblerror.Text = "Please Select Project Name";
                // Opens the project list so the user can pick one at once.
                cmbSrcProject.DroppedDown = true;
                return false;
            }
            else if (cmbSrcEquip.SelectedIndex == -1)
            {
                error.SetError(cmbSrcEquip, "Please Select Case Number");
                lblerror.Text = "Please Select Case Number";
                // Opens the case list, which the project pick has already filled.
                cmbSrcEquip.DroppedDown = true;
                return false;
            }
            else if (txtNewEquip.Text.Trim() == "")
            {
                error.SetError(txtNewEquip, "Please Enter Case Number");
                lblerror.Text = "Please Enter Case Number";
                txtNewEquip.Focus();
                return false;
            }
            else
                return true;
        }
	
        #endregion Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the ErrorProvider, which was created with it in InitializeComponent,
			// so disposing components also releases the error provider.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSrcProject = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNewEquip = new System.Windows.Forms.TextBox();
            this.lblerror = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSrcEquip = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select Project Name";
            // 
            // cmbSrcProject
            // 
            this.cmbSrcProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrcProject.FormattingEnabled = true;
            this.cmbSrcProject.Location = new System.Drawing.Point(152, 14);
            this.cmbSrcProject.Name = "cmbSrcProject";
            this.cmbSrcProject.Size = new System.Drawing.Size(140, 23);
            this.cmbSrcProject.TabIndex = 1;
            this.cmbSrcProject.SelectedIndexChanged += new System.EventHandler(this.cmbSrcProject_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Add Case Number";
            // 
            // txtNewEquip
            // 
            this.txtNewEquip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewEquip.Location = new System.Drawing.Point(152, 70);
            this.txtNewEquip.Name = "txtNewEquip";
            this.txtNewEquip.Size = new System.Drawing.Size(141, 21);
            this.txtNewEquip.TabIndex = 3;
            // 
            // lblerror
            // 
            this.lblerror.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblerror.ForeColor = System.Drawing.Color.Red;
            this.lblerror.Location = new System.Drawing.Point(10, 101);
            this.lblerror.Name = "lblerror";
            this.lblerror.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblerror.Size = new System.Drawing.Size(283, 20);
            this.lblerror.TabIndex = 4;
            this.lblerror.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopy
            // 
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCopy.Location = new System.Drawing.Point(111, 124);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(87, 25);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSrcEquip);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbSrcProject);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCopy);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblerror);
            this.groupBox1.Controls.Add(this.txtNewEquip);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 154);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // cmbSrcEquip
            // 
            this.cmbSrcEquip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrcEquip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbSrcEquip.FormattingEnabled = true;
            this.cmbSrcEquip.Location = new System.Drawing.Point(152, 43);
            this.cmbSrcEquip.Name = "cmbSrcEquip";
            this.cmbSrcEquip.Size = new System.Drawing.Size(140, 21);
            this.cmbSrcEquip.TabIndex = 8;
            this.cmbSrcEquip.SelectedIndexChanged += new System.EventHandler(this.cmbSrcEquip_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Select Case Number";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmCopyProject
            // 
            this.AcceptButton = this.btnCopy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(298, 154);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCopyProject";
            this.ShowIcon = false;
            this.Text = "Copy Equipment";
            this.Load += new System.EventHandler(this.frmCopyProject_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
