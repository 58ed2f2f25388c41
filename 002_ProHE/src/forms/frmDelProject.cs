using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmDelProject : Form
    {
        public frmDelProject()
        {
            this.Text = "Remove Project";
        }

    }
}
