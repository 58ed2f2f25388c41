/*
 * Edits one unit's design row in tblProject_UF_MainDetails. The constructor pairs each input
 * control with a column of m_strfldNms by position. Load then runs GiveVal to copy the stored row
 * into those controls. The public SaveMe checks the three groups for empty boxes and writes every
 * control's text back under the same project and unit key. Program.p_intprojID and
 * Program.p_intCurrEquipID must hold the current unit before either step runs. The layout is built
 * in code through addLabel, addBox and addPair, which also set each box's Tag and attach the
 * numeric key filter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    /// <summary>
    /// The unit's design inputs: edits the row of tblProject_UF_MainDetails for the current project
    /// and unit, which every calculation and report of the unit reads.
    /// </summary>
    public class frmQSEP_UFDesign : System.Windows.Forms.Form
    {
        /// <summary>
        /// The row's columns, in the order of the inputs array built in the constructor.
        /// </summary>
        private const string m_strfldNms = "dblNet_Product_Flow,strFeed_Water_Source,dblDesign_Turbidity,strQ_SEP_UF_Model" +
                           ",Service_Membrane_Flux,BackFlush_Membrane_Flux,Duration_Back_Flush,Frequency_Back_Flush,CEB_1_Hypo_Caustic_Membrane_Flux,Duration_chemical_injectionCEB1,Frequency_CEB_1" +
                           ",CEB_2_NaOH_Membrane_Flux,Duration_chemical_injectionCEB2,Frequency_CEB_2,CEB_3_Acid_Membrane_Flux,Duration_chemical_injectionCEB3,Frequency_CEB_3,Duration_Forward_Flush,Frequency_Forward_Flush" +
                           ",Service_Membrane_Flux_R,BackFlush_Membrane_Flux_R,Duration_Back_Flush_R,Frequency_Back_Flush_R,CEB_1_Hypo_Caustic_Membrane_Flux_R" +
                           ",Duration_chemical_injectionCEB1_R,Frequency_CEB_1_R,CEB_2_NaOH_Membrane_Flux_R,Duration_chemical_injectionCEB2_R,Frequency_CEB_2_R,CEB_3_Acid_Membrane_Flux_R" +
                           ",Duration_chemical_injectionCEB3_R,Frequency_CEB_3_R,Duration_Forward_Flush_R,Frequency_Forward_Flush_R,mem,str_Feed_Product_Flow" +
                           ",dblFeed_Flow,dblFeedTurbidity,dblTSS,dblCOD,dblTemperature,dblFeedHardness,strUF_Model" +
                           ",ABF_CEB1_Hypo_Caustic_Membrane_Flux_R,ABF_CEB1_Duration_chemical_injection_R,ABF_CEB1_Frequency_R" +
                           ",ABF_CEB2_NaOH_Membrane_Flux_R,ABF_CEB2_Duration_chemical_injection_R,ABF_CEB2_Frequency_R" +
                           ",ABF_CEB3_Acid_Membrane_Flux_R,ABF_CEB3_Duration_chemical_injection_R,ABF_CEB3_Frequency_R";

        /// <summary>
        /// Index i here is column i of m_strfldNms; both lists hold 52 entries. GiveVal and SaveMe
        /// walk them in step, so adding a column means adding its control at the same position, or
        /// values land in the wrong columns (or GiveVal indexes past the array's end).
        /// </summary>
        private Control[] inputs;

        public frmQSEP_UFDesign()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the control fields are only created
            // there; built earlier, the array would hold nulls.
            inputs = new Control[] { txtdblNet_Product_Flow, txtstrFeed_Water_Source, txtdblDesign_Turbidity, txtstrQ_SEP_UF_Model,
                txtService_Membrane_Flux, txtBackFlush_Membrane_Flux, txtDuration_Back_Flush, txtFrequency_Back_Flush, txtCEB_1_Hypo_Caustic_Membrane_Flux, txtDuration_chemical_injectionCEB1, txtFrequency_CEB_1,
                txtCEB_2_NaOH_Membrane_Flux, txtDuration_chemical_injectionCEB2, txtFrequency_CEB_2, txtCEB_3_Acid_Membrane_Flux, txtDuration_chemical_injectionCEB3, txtFrequency_CEB_3, txtDuration_Forward_Flush, txtFrequency_Forward_Flush,
                txtService_Membrane_Flux_R, txtBackFlush_Membrane_Flux_R, txtDuration_Back_Flush_R, txtFrequency_Back_Flush_R, txtCEB_1_Hypo_Caustic_Membrane_Flux_R,
                txtDuration_chemical_injectionCEB1_R, txtFrequency_CEB_1_R, txtCEB_2_NaOH_Membrane_Flux_R, txtDuration_chemical_injectionCEB2_R, txtFrequency_CEB_2_R, txtCEB_3_Acid_Membrane_Flux_R,
                txtDuration_chemical_injectionCEB3_R, txtFrequency_CEB_3_R, txtDuration_Forward_Flush_R, txtFrequency_Forward_Flush_R, txtmem, cmbstr_Feed_Product_Flow,
                txtdblFeed_Flow, txtdblFeedTurbidity, txtdblTSS, txtdblCOD, txtdblTemperature, txtdblFeedHardness, cmbstrUF_Model,
                txtABF_CEB1_Hypo_Caustic_Membrane_Flux_R, txtABF_CEB1_Duration_chemical_injection_R, txtABF_CEB1_Frequency_R,
                txtABF_CEB2_NaOH_Membrane_Flux_R, txtABF_CEB2_Duration_chemical_injection_R, txtABF_CEB2_Frequency_R,
                txtABF_CEB3_Acid_Membrane_Flux_R, txtABF_CEB3_Duration_chemical_injection_R, txtABF_CEB3_Frequency_R };
        }

        /// <summary>
        /// Load fires once before the form is first shown, so the inputs are filled from the
        /// database before the user sees them.
        /// </summary>
        private void frmQSEP_UFDesign_Load(object sender, EventArgs e)
        {
            GiveVal();
        }

        /// <summary>
        /// Fills the inputs from the unit's row; with no row they stay empty and the combos keep
        /// their first entry. A stored combo value that is not one of its entries is not shown.
        /// </summary>
        private void GiveVal()
        {
            // Splitting on commas gives the column names in the same order as inputs, so
            // strFields[i] and inputs[i] describe the same value.
            string[] strFields = m_strfldNms.Split(',');
            // The row key (project and equipment ID) matches the where clause SaveMe passes to
            // saveRecords, so a saved unit is read back into the same form.
            string strSQL = "SELECT * FROM tblProject_UF_MainDetails WHERE intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            // The reader is stored in the shared Program.Dr_lvw and disposed when this block ends.
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strSQL))
            {
                // A null reader or a false Read() leaves every input as InitializeComponent set
                // it. Only the first matching row is read.
                if (Program.Dr_lvw != null && Program.Dr_lvw.Read())
                {
                    for (int i = 0; i < strFields.Length; i++)
                    {
                        // A DBNull column becomes an empty string through ToString, so a missing
                        // value shows as an empty box.
                        string strVal = Program.Dr_lvw[strFields[i]].ToString();
                        // Combos are DropDownList, so they are matched against their items instead
                        // of taking Text directly. For example, a stored "Outside In" finds index
                        // 1 in cmbstrUF_Model and selects it.
                        ComboBox cmb = inputs[i] as ComboBox;
                        if (cmb == null)
                            inputs[i].Text = strVal;
                        else if (cmb.FindStringExact(strVal) >= 0)
                            cmb.SelectedIndex = cmb.FindStringExact(strVal);
                    }
                }
            }
        }

        /// <summary>
        /// Refuses (false) when any box is empty; otherwise inserts or updates the unit's row and
        /// keeps the chosen model in Program.str_UF_Model, by which mdiMain.goNext picks the report.
        /// </summary>
        public bool SaveMe()
        {
            // The || stops at the first group that reports an empty box. When this returns false,
            // nothing is written and Program.str_UF_Model keeps its old value.
            if (Program.txtIsEmpty(grpFeed) || Program.txtIsEmpty(grpOperation) || Program.txtIsEmpty(grpABF))
                return false;

            string strwherecnd = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            // The values are the project and unit IDs followed by each control's Text in inputs
            // order, joined by "`^". For example, with project 7, unit 3, and first inputs "120"
            // and "River", the string starts "7`^3`^120`^River`^…". A combo contributes its shown
            // item text, such as "Feed flow".
            string strfldVals = Program.p_intprojID + "`^" + Program.p_intCurrEquipID + "`^" + string.Join("`^", inputs.Select(c => c.Text));
            // The two key columns are put in front of m_strfldNms so that the names line up with
            // the two IDs at the head of strfldVals.
            Program.p_objstdlnk.saveRecords("intProjectID,int_EquipId," + m_strfldNms, strfldVals, "tblProject_UF_MainDetails", "ID", Program.p_objCon_Project, strwherecnd);
            // This is set only after the save call, on the success path.
            Program.str_UF_Model = cmbstrUF_Model.Text;
            return true;
        }

        /// <summary>
        /// addBox attaches this handler only to boxes added with numeric set to true.
        /// </summary>
        private void txtNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            Program.OnlyNumeric((TextBox)sender, e);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every input box is placed in one of these three groups, which SaveMe hands to
        /// Program.txtIsEmpty. A box added outside them would not be part of that check.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFeed;
        private System.Windows.Forms.GroupBox grpOperation;
        private System.Windows.Forms.GroupBox grpABF;
        /// <summary>
        /// Its shown text is what SaveMe copies into Program.str_UF_Model.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbstrUF_Model;
        private System.Windows.Forms.ComboBox cmbstr_Feed_Product_Flow;
        private System.Windows.Forms.TextBox txtstrQ_SEP_UF_Model;
        private System.Windows.Forms.TextBox txtstrFeed_Water_Source;
        private System.Windows.Forms.TextBox txtmem;
        private System.Windows.Forms.TextBox txtdblNet_Product_Flow;
        private System.Windows.Forms.TextBox txtdblFeed_Flow;
        private System.Windows.Forms.TextBox txtdblDesign_Turbidity;
        private System.Windows.Forms.TextBox txtdblFeedTurbidity;
        private System.Windows.Forms.TextBox txtdblTSS;
        private System.Windows.Forms.TextBox txtdblCOD;
        private System.Windows.Forms.TextBox txtdblTemperature;
        private System.Windows.Forms.TextBox txtdblFeedHardness;
        private System.Windows.Forms.TextBox txtService_Membrane_Flux;
        private System.Windows.Forms.TextBox txtService_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtBackFlush_Membrane_Flux;
        private System.Windows.Forms.TextBox txtBackFlush_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtDuration_Back_Flush;
        private System.Windows.Forms.TextBox txtDuration_Back_Flush_R;
        private System.Windows.Forms.TextBox txtFrequency_Back_Flush;
        private System.Windows.Forms.TextBox txtFrequency_Back_Flush_R;
        private System.Windows.Forms.TextBox txtDuration_Forward_Flush;
        private System.Windows.Forms.TextBox txtDuration_Forward_Flush_R;
        private System.Windows.Forms.TextBox txtFrequency_Forward_Flush;
        private System.Windows.Forms.TextBox txtFrequency_Forward_Flush_R;
        private System.Windows.Forms.TextBox txtCEB_1_Hypo_Caustic_Membrane_Flux;
        private System.Windows.Forms.TextBox txtCEB_1_Hypo_Caustic_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB1;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB1_R;
        private System.Windows.Forms.TextBox txtFrequency_CEB_1;
        private System.Windows.Forms.TextBox txtFrequency_CEB_1_R;
        private System.Windows.Forms.TextBox txtCEB_2_NaOH_Membrane_Flux;
        private System.Windows.Forms.TextBox txtCEB_2_NaOH_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB2;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB2_R;
        private System.Windows.Forms.TextBox txtFrequency_CEB_2;
        private System.Windows.Forms.TextBox txtFrequency_CEB_2_R;
        private System.Windows.Forms.TextBox txtCEB_3_Acid_Membrane_Flux;
        private System.Windows.Forms.TextBox txtCEB_3_Acid_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB3;
        private System.Windows.Forms.TextBox txtDuration_chemical_injectionCEB3_R;
        private System.Windows.Forms.TextBox txtFrequency_CEB_3;
        private System.Windows.Forms.TextBox txtFrequency_CEB_3_R;
        private System.Windows.Forms.TextBox txtABF_CEB1_Hypo_Caustic_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtABF_CEB1_Duration_chemical_injection_R;
        private System.Windows.Forms.TextBox txtABF_CEB1_Frequency_R;
        private System.Windows.Forms.TextBox txtABF_CEB2_NaOH_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtABF_CEB2_Duration_chemical_injection_R;
        private System.Windows.Forms.TextBox txtABF_CEB2_Frequency_R;
        private System.Windows.Forms.TextBox txtABF_CEB3_Acid_Membrane_Flux_R;
        private System.Windows.Forms.TextBox txtABF_CEB3_Duration_chemical_injection_R;
        private System.Windows.Forms.TextBox txtABF_CEB3_Frequency_R;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts a label on a group; labels are not kept as fields.
        /// </summary>
        private void addLabel(GroupBox grp, string text, int x, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            // The label sits 3 pixels below the box's y, so its text lines up with the
            // 21-pixel-high box placed at the same y.
            lbl.Location = new Point(x, y + 3);
            lbl.Text = text;
            grp.Controls.Add(lbl);
        }

        /// <summary>
        /// Places a box on a group with its Tag (the name Program.txtIsEmpty shows) and, for a
        /// number, the Program.OnlyNumeric key filter.
        /// </summary>
        private void addBox(GroupBox grp, Control box, string name, string tag, int x, int y, int width, bool numeric)
        {
            box.Name = name;
            box.Tag = tag;
            box.Location = new Point(x, y);
            box.Size = new Size(width, 21);
            // The group's control count includes labels, so tab order follows the order of adding.
            // In addPair on an empty group, the label takes index 0, the design box 1, the
            // label-free recommended box 2 and the unit label 3.
            box.TabIndex = grp.Controls.Count;
            // Text boxes such as the module model and water source, and both combos, are added
            // without the filter.
            if (numeric) box.KeyPress += new KeyPressEventHandler(this.txtNumeric_KeyPress);
            grp.Controls.Add(box);
        }

        /// <summary>
        /// One row of the operation group: label, design box, recommended (_R) box and unit.
        /// </summary>
        private void addPair(TextBox design, TextBox recommended, string name, string text, string unit, int x, int y)
        {
            addLabel(grpOperation, text, x + 8, y);
            // The design box sits at x + 180, under the "Design" header placed at 180 or 550 for
            // the right-hand column where x is 370.
            addBox(grpOperation, design, "txt" + name, text, x + 180, y, 65, true);
            // The " (Recommended)" suffix in the Tag tells the two boxes of a row apart wherever
            // the Tag is shown. At x = 370 this box lands at 620, under the "Recommended" header
            // at 615.
            addBox(grpOperation, recommended, "txt" + name + "_R", text + " (Recommended)", x + 250, y, 65, true);
            // The unit label follows at x + 318, just past the 65-wide recommended box.
            addLabel(grpOperation, unit, x + 318, y);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFeed = new System.Windows.Forms.GroupBox();
            this.grpOperation = new System.Windows.Forms.GroupBox();
            this.grpABF = new System.Windows.Forms.GroupBox();
            this.cmbstrUF_Model = new System.Windows.Forms.ComboBox();
            this.cmbstr_Feed_Product_Flow = new System.Windows.Forms.ComboBox();
            this.txtstrQ_SEP_UF_Model = new System.Windows.Forms.TextBox();
            this.txtstrFeed_Water_Source = new System.Windows.Forms.TextBox();
            this.txtmem = new System.Windows.Forms.TextBox();
            this.txtdblNet_Product_Flow = new System.Windows.Forms.TextBox();
            this.txtdblFeed_Flow = new System.Windows.Forms.TextBox();
            this.txtdblDesign_Turbidity = new System.Windows.Forms.TextBox();
            this.txtdblFeedTurbidity = new System.Windows.Forms.TextBox();
            this.txtdblTSS = new System.Windows.Forms.TextBox();
            this.txtdblCOD = new System.Windows.Forms.TextBox();
            this.txtdblTemperature = new System.Windows.Forms.TextBox();
            this.txtdblFeedHardness = new System.Windows.Forms.TextBox();
            this.txtService_Membrane_Flux = new System.Windows.Forms.TextBox();
            this.txtService_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtBackFlush_Membrane_Flux = new System.Windows.Forms.TextBox();
            this.txtBackFlush_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtDuration_Back_Flush = new System.Windows.Forms.TextBox();
            this.txtDuration_Back_Flush_R = new System.Windows.Forms.TextBox();
            this.txtFrequency_Back_Flush = new System.Windows.Forms.TextBox();
            this.txtFrequency_Back_Flush_R = new System.Windows.Forms.TextBox();
            this.txtDuration_Forward_Flush = new System.Windows.Forms.TextBox();
            this.txtDuration_Forward_Flush_R = new System.Windows.Forms.TextBox();
            this.txtFrequency_Forward_Flush = new System.Windows.Forms.TextBox();
            this.txtFrequency_Forward_Flush_R = new System.Windows.Forms.TextBox();
            this.txtCEB_1_Hypo_Caustic_Membrane_Flux = new System.Windows.Forms.TextBox();
            this.txtCEB_1_Hypo_Caustic_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB1 = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB1_R = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_1 = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_1_R = new System.Windows.Forms.TextBox();
            this.txtCEB_2_NaOH_Membrane_Flux = new System.Windows.Forms.TextBox();
            this.txtCEB_2_NaOH_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB2 = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB2_R = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_2 = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_2_R = new System.Windows.Forms.TextBox();
            this.txtCEB_3_Acid_Membrane_Flux = new System.Windows.Forms.TextBox();
            this.txtCEB_3_Acid_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB3 = new System.Windows.Forms.TextBox();
            this.txtDuration_chemical_injectionCEB3_R = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_3 = new System.Windows.Forms.TextBox();
            this.txtFrequency_CEB_3_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB1_Hypo_Caustic_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB1_Duration_chemical_injection_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB1_Frequency_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB2_NaOH_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB2_Duration_chemical_injection_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB2_Frequency_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB3_Acid_Membrane_Flux_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB3_Duration_chemical_injection_R = new System.Windows.Forms.TextBox();
            this.txtABF_CEB3_Frequency_R = new System.Windows.Forms.TextBox();
            this.grpFeed.SuspendLayout();
            this.grpOperation.SuspendLayout();
            this.grpABF.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFeed
            // 
            this.grpFeed.Location = new System.Drawing.Point(6, 4);
            this.grpFeed.Name = "grpFeed";
            this.grpFeed.Size = new System.Drawing.Size(740, 214);
            this.grpFeed.TabIndex = 0;
            this.grpFeed.TabStop = false;
            this.grpFeed.Text = "Feed Water and Unit";
            this.cmbstrUF_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstrUF_Model.Items.AddRange(new object[] { "Inside Out", "Outside In" });
            this.cmbstrUF_Model.SelectedIndex = 0;
            this.cmbstr_Feed_Product_Flow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstr_Feed_Product_Flow.Items.AddRange(new object[] { "Feed flow", "Product flow" });
            this.cmbstr_Feed_Product_Flow.SelectedIndex = 0;
            addLabel(grpFeed, "UF Model", 8, 22);
            addBox(grpFeed, cmbstrUF_Model, "cmbstrUF_Model", "UF Model", 200, 22, 120, false);
            addLabel(grpFeed, "Module Model", 8, 49);
            addBox(grpFeed, txtstrQ_SEP_UF_Model, "txtstrQ_SEP_UF_Model", "Module Model", 200, 49, 120, false);
            addLabel(grpFeed, "Feed Water Source", 8, 76);
            addBox(grpFeed, txtstrFeed_Water_Source, "txtstrFeed_Water_Source", "Feed Water Source", 200, 76, 120, false);
            addLabel(grpFeed, "Membrane Area per Module", 8, 103);
            addBox(grpFeed, txtmem, "txtmem", "Membrane Area per Module", 200, 103, 80, true);
            addLabel(grpFeed, "m²", 285, 103);
            addLabel(grpFeed, "Flow Given", 8, 130);
            addBox(grpFeed, cmbstr_Feed_Product_Flow, "cmbstr_Feed_Product_Flow", "Flow Given", 200, 130, 120, false);
            addLabel(grpFeed, "Net Product Flow", 8, 157);
            addBox(grpFeed, txtdblNet_Product_Flow, "txtdblNet_Product_Flow", "Net Product Flow", 200, 157, 80, true);
            addLabel(grpFeed, "m³/h", 285, 157);
            addLabel(grpFeed, "Feed Flow", 8, 184);
            addBox(grpFeed, txtdblFeed_Flow, "txtdblFeed_Flow", "Feed Flow", 200, 184, 80, true);
            addLabel(grpFeed, "m³/h", 285, 184);
            addLabel(grpFeed, "Design Turbidity", 378, 22);
            addBox(grpFeed, txtdblDesign_Turbidity, "txtdblDesign_Turbidity", "Design Turbidity", 560, 22, 80, true);
            addLabel(grpFeed, "NTU", 645, 22);
            addLabel(grpFeed, "Feed Turbidity", 378, 49);
            addBox(grpFeed, txtdblFeedTurbidity, "txtdblFeedTurbidity", "Feed Turbidity", 560, 49, 80, true);
            addLabel(grpFeed, "NTU", 645, 49);
            addLabel(grpFeed, "TSS", 378, 76);
            addBox(grpFeed, txtdblTSS, "txtdblTSS", "TSS", 560, 76, 80, true);
            addLabel(grpFeed, "mg/l", 645, 76);
            addLabel(grpFeed, "COD", 378, 103);
            addBox(grpFeed, txtdblCOD, "txtdblCOD", "COD", 560, 103, 80, true);
            addLabel(grpFeed, "mg/l", 645, 103);
            addLabel(grpFeed, "Temperature", 378, 130);
            addBox(grpFeed, txtdblTemperature, "txtdblTemperature", "Temperature", 560, 130, 80, true);
            addLabel(grpFeed, "° C", 645, 130);
            addLabel(grpFeed, "Feed Hardness", 378, 157);
            addBox(grpFeed, txtdblFeedHardness, "txtdblFeedHardness", "Feed Hardness", 560, 157, 80, true);
            addLabel(grpFeed, "mg/l as CaCO3", 645, 157);
            // 
            // grpOperation
            // 
            this.grpOperation.Location = new System.Drawing.Point(6, 222);
            this.grpOperation.Name = "grpOperation";
            this.grpOperation.Size = new System.Drawing.Size(740, 290);
            this.grpOperation.TabIndex = 1;
            this.grpOperation.TabStop = false;
            this.grpOperation.Text = "Operation";
            addLabel(grpOperation, "Design", 180, 18);
            addLabel(grpOperation, "Recommended", 245, 18);
            addPair(txtService_Membrane_Flux, txtService_Membrane_Flux_R, "Service_Membrane_Flux", "Service Membrane Flux", "l/m²h", 0, 40);
            addPair(txtBackFlush_Membrane_Flux, txtBackFlush_Membrane_Flux_R, "BackFlush_Membrane_Flux", "Backflush Membrane Flux", "l/m²h", 0, 67);
            addPair(txtDuration_Back_Flush, txtDuration_Back_Flush_R, "Duration_Back_Flush", "Backflush Duration", "s", 0, 94);
            addPair(txtFrequency_Back_Flush, txtFrequency_Back_Flush_R, "Frequency_Back_Flush", "Backflush Frequency", "min", 0, 121);
            addPair(txtDuration_Forward_Flush, txtDuration_Forward_Flush_R, "Duration_Forward_Flush", "Forward Flush Duration", "s", 0, 148);
            addPair(txtFrequency_Forward_Flush, txtFrequency_Forward_Flush_R, "Frequency_Forward_Flush", "Forward Flush Frequency", "min", 0, 175);
            addLabel(grpOperation, "Design", 550, 18);
            addLabel(grpOperation, "Recommended", 615, 18);
            addPair(txtCEB_1_Hypo_Caustic_Membrane_Flux, txtCEB_1_Hypo_Caustic_Membrane_Flux_R, "CEB_1_Hypo_Caustic_Membrane_Flux", "CEB 1 (Hypo/Caustic) Flux", "l/m²h", 370, 40);
            addPair(txtDuration_chemical_injectionCEB1, txtDuration_chemical_injectionCEB1_R, "Duration_chemical_injectionCEB1", "CEB 1 Injection Duration", "s", 370, 67);
            addPair(txtFrequency_CEB_1, txtFrequency_CEB_1_R, "Frequency_CEB_1", "CEB 1 Frequency", "h", 370, 94);
            addPair(txtCEB_2_NaOH_Membrane_Flux, txtCEB_2_NaOH_Membrane_Flux_R, "CEB_2_NaOH_Membrane_Flux", "CEB 2 (NaOH) Flux", "l/m²h", 370, 121);
            addPair(txtDuration_chemical_injectionCEB2, txtDuration_chemical_injectionCEB2_R, "Duration_chemical_injectionCEB2", "CEB 2 Injection Duration", "s", 370, 148);
            addPair(txtFrequency_CEB_2, txtFrequency_CEB_2_R, "Frequency_CEB_2", "CEB 2 Frequency", "h", 370, 175);
            addPair(txtCEB_3_Acid_Membrane_Flux, txtCEB_3_Acid_Membrane_Flux_R, "CEB_3_Acid_Membrane_Flux", "CEB 3 (Acid) Flux", "l/m²h", 370, 202);
            addPair(txtDuration_chemical_injectionCEB3, txtDuration_chemical_injectionCEB3_R, "Duration_chemical_injectionCEB3", "CEB 3 Injection Duration", "s", 370, 229);
            addPair(txtFrequency_CEB_3, txtFrequency_CEB_3_R, "Frequency_CEB_3", "CEB 3 Frequency", "h", 370, 256);
            // 
            // grpABF
            // 
            this.grpABF.Location = new System.Drawing.Point(6, 516);
            this.grpABF.Name = "grpABF";
            this.grpABF.Size = new System.Drawing.Size(740, 128);
            this.grpABF.TabIndex = 2;
            this.grpABF.TabStop = false;
            this.grpABF.Text = "Recommended after Backflush (ABF)";
            addLabel(grpABF, "Flux (l/m²h)", 200, 18);
            addLabel(grpABF, "Injection Duration (s)", 330, 18);
            addLabel(grpABF, "Frequency (h)", 490, 18);
            addLabel(grpABF, "CEB 1 (Hypo/Caustic)", 8, 40);
            addBox(grpABF, txtABF_CEB1_Hypo_Caustic_Membrane_Flux_R, "txtABF_CEB1_Hypo_Caustic_Membrane_Flux_R", "ABF CEB 1 Flux", 200, 40, 80, true);
            addBox(grpABF, txtABF_CEB1_Duration_chemical_injection_R, "txtABF_CEB1_Duration_chemical_injection_R", "ABF CEB 1 Injection Duration", 330, 40, 80, true);
            addBox(grpABF, txtABF_CEB1_Frequency_R, "txtABF_CEB1_Frequency_R", "ABF CEB 1 Frequency", 490, 40, 80, true);
            addLabel(grpABF, "CEB 2 (NaOH)", 8, 67);
            addBox(grpABF, txtABF_CEB2_NaOH_Membrane_Flux_R, "txtABF_CEB2_NaOH_Membrane_Flux_R", "ABF CEB 2 Flux", 200, 67, 80, true);
            addBox(grpABF, txtABF_CEB2_Duration_chemical_injection_R, "txtABF_CEB2_Duration_chemical_injection_R", "ABF CEB 2 Injection Duration", 330, 67, 80, true);
            addBox(grpABF, txtABF_CEB2_Frequency_R, "txtABF_CEB2_Frequency_R", "ABF CEB 2 Frequency", 490, 67, 80, true);
            addLabel(grpABF, "CEB 3 (Acid)", 8, 94);
            addBox(grpABF, txtABF_CEB3_Acid_Membrane_Flux_R, "txtABF_CEB3_Acid_Membrane_Flux_R", "ABF CEB 3 Flux", 200, 94, 80, true);
            addBox(grpABF, txtABF_CEB3_Duration_chemical_injection_R, "txtABF_CEB3_Duration_chemical_injection_R", "ABF CEB 3 Injection Duration", 330, 94, 80, true);
            addBox(grpABF, txtABF_CEB3_Frequency_R, "txtABF_CEB3_Frequency_R", "ABF CEB 3 Frequency", 490, 94, 80, true);
            // 
            // frmQSEP_UFDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(752, 650);
            this.ControlBox = false;
            this.Controls.Add(this.grpFeed);
            this.Controls.Add(this.grpOperation);
            this.Controls.Add(this.grpABF);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmQSEP_UFDesign";
            this.ShowIcon = false;
            this.Tag = "1";
            this.Text = "Q SEP HOME";
            this.Load += new System.EventHandler(this.frmQSEP_UFDesign_Load);
            this.grpFeed.ResumeLayout(false);
            this.grpFeed.PerformLayout();
            this.grpOperation.ResumeLayout(false);
            this.grpOperation.PerformLayout();
            this.grpABF.ResumeLayout(false);
            this.grpABF.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
