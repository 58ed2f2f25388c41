using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_Basic_details : Form
    {
        public frmQSEP_Basic_details()
        {
            this.Text = "UltraFiltration Indiviual Details";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
