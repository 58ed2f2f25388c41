using System.Windows.Forms;

namespace ProHE
{
    public class frmnewproject : Form
    {
        public frmnewproject()
        {
            this.Text = "Project Detail";
        }

        public bool SaveMe()
        {
            return true;
        }
    }
}
