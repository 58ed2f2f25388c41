using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_TimelossCal : Form
    {
        public frmQSEP_TimelossCal()
        {
            this.Text = "TIME LOSS CALCULATION METRICS";
        }

        public bool SaveMe()
        {
            return true;
        }
        public void GiveVal()
        {
        }
    }
}
