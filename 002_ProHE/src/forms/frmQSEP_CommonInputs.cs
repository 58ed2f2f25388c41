using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmQSEP_CommonInputs : Form
    {
        public frmQSEP_CommonInputs()
        {
            this.Text = "Unit Common Details";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
