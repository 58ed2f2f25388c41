using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_UFDesign : Form
    {
        public frmQSEP_UFDesign()
        {
            this.Text = "Q SEP HOME";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
