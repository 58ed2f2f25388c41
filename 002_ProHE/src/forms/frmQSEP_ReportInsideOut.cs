using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_ReportInsideOut : Form
    {
        public frmQSEP_ReportInsideOut()
        {
            this.Text = "REPORT DETAILS";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
