using System.Windows.Forms;

namespace ProHE.forms
{
    public class frmLogin : Form
    {
        public frmLogin()
        {
            this.Text = "Login";
        }

    }
}
