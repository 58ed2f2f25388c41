using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_ReportOutsideIn : Form
    {
        public frmQSEP_ReportOutsideIn()
        {
            this.Text = "REPORT DETAILS(Outside In)";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
