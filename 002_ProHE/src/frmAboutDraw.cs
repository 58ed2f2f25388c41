using System.Windows.Forms;

namespace ProHE
{
    public class frmAboutDraw : Form
    {
        public frmAboutDraw()
        {
            this.Text = "";
        }

    }
}
