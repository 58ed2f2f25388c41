using System;
using System.Windows.Forms;

namespace ProHE
{
    /// <summary>
    /// The water-loss page of a UF unit: user and recommended figures side by side, worked out on
    /// Load from the unit's row of tblProject_UF_MainDetails and saved into
    /// tblProject_UF_WATER_LOSS_CAL.
    /// </summary>
    public partial class frmQSEP_WaterlossCal_Metrics : Form
    {
        private string m_strfldNms;
        private string m_strfldVals;
        private string mem, CEB1Memflux_R, comboBoxwatersource, comboBoxdesignturbidity;
        private double memarea, FinalCalNOofModule, FinalCalNOofModule_R, GrossRate, GrossRate_R, TOTwaterReq, TOTwaterReq_R, waterwatepermodule, waterwatepermodule_R, cebpf1;

        public frmQSEP_WaterlossCal_Metrics()
        {
            InitializeComponent();
        }

        private void frmQSEP_WaterlossCal_Metrics_Load(object sender, EventArgs e)
        {
            GiveVal();
            water_calc();
        }

        /// <summary>
        /// Both field lists go into the one row of the unit: getfields inserts or updates it, and
        /// getfield1 then updates the same row.
        /// </summary>
        public bool SaveMe()
        {
            string strwherecnd = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
            getfields();
            Program.p_objstdlnk.saveRecords(m_strfldNms, m_strfldVals, "tblProject_UF_WATER_LOSS_CAL", "ID", Program.p_objCon_Project, strwherecnd);
            getfield1();
            Program.p_objstdlnk.saveRecords(m_strfldNms, m_strfldVals, "tblProject_UF_WATER_LOSS_CAL", "ID", Program.p_objCon_Project, strwherecnd);
            return true;
        }
    }
}
