/*
 * Loads the rows of tblProject_BEM into a list and reports the user's choice through Program's
 * static fields. Open, double-click or Enter (through AcceptButton) copy the selected row's code
 * and ID; New sets a placeholder project; Exit clears both. The caller reads these fields once the
 * form has closed.
 */
namespace ProHE
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Lists saved projects and hands the choice back through Program's static fields.
	/// </summary>
	public class frmOpenProject : Form
	{
		public frmOpenProject()
		{
			this.InitializeComponent();
			this.listView1.Focus();
		}

		/// <summary>
		/// This only works while MdiParent is an mdiMain.
		/// </summary>
		public void SetShareName(string str)
		{
			((mdiMain)base.MdiParent).SharedName = str;
		}

		private void frmOpenProject_Load(object sender, EventArgs e)
		{
				MytreeStructure structTree = new MytreeStructure();
				// Open_Me reads SubItems 1 and 2 of the rows loaded here, so each row must carry
				// the code and the ID at those positions.
				structTree.FillLstView("select * from tblProject_BEM", this.listView1);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
			// The fields are reset after Close, so a caller reading them afterwards sees ID 0 and
			// a null code.
			Program.p_intprojID = 0;
			Program.strProjectCode = null;
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			this.Open_Me();
		}

		private void Open_Me()
		{
			// This is set before the checks, so it stays true even when nothing is selected and
			// the dialog stays open.
			Program.p_blnOpenProject = true;
			if (this.listView1.Items.Count <= 0)
			{
				return;
			}
			if (this.listView1.SelectedItems.Count <= 0)
			{
				return;
			}
			int index = this.listView1.SelectedItems[0].Index;
			ListViewItem item = this.listView1.SelectedItems[0];
			if (index < 0)
			{
				return;
			}
			// Column 1 holds the project code and column 2 the numeric ID. Convert.ToInt32 throws
			// if that text is not a number.
			Program.strProjectCode = item.SubItems[1].Text;
			Program.p_intprojID = Convert.ToInt32(item.SubItems[2].Text);
			base.Close();
		}

		private void btnnew_Click_1(object sender, EventArgs e)
		{
			Program.strProjectCode = "New Project";
			// The ID 9999 with p_blnOpenProject false marks a new project, while Open_Me leaves
			// p_blnOpenProject true.
			Program.p_intprojID = 9999;
			Program.p_blnOpenProject = false;
			base.Close();
		}

		private void btnOpen_Click_1(object sender, EventArgs e)
		{
			this.Open_Me();
		}

		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			this.Open_Me();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(frmOpenProject));
			this.btnExit = new Button();
			this.btnnew = new Button();
			this.btnOpen = new Button();
			this.listView1 = new ListView();
			base.SuspendLayout();
			this.btnExit.BackColor = Color.Silver;
			this.btnExit.FlatStyle = FlatStyle.System;
			this.btnExit.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnExit.ForeColor = Color.Black;
			this.btnExit.Location = new Point(0x129, 0x15c);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(0x55, 0x20);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "E&xit";
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			this.btnnew.BackColor = Color.Silver;
			this.btnnew.FlatStyle = FlatStyle.System;
			this.btnnew.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnnew.ForeColor = Color.Black;
			this.btnnew.Location = new Point(0x6b, 0x15b);
			this.btnnew.Name = "btnnew";
			this.btnnew.Size = new Size(0x55, 0x20);
			this.btnnew.TabIndex = 1;
			this.btnnew.Text = "&New";
			this.btnnew.UseVisualStyleBackColor = false;
			this.btnnew.Click += new EventHandler(this.btnnew_Click_1);
			this.btnOpen.BackColor = Color.Silver;
			this.btnOpen.FlatStyle = FlatStyle.System;
			this.btnOpen.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnOpen.ForeColor = Color.Black;
			this.btnOpen.Location = new Point(0xca, 0x15b);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(0x55, 0x20);
			this.btnOpen.TabIndex = 2;
			this.btnOpen.Text = "&Open";
			this.btnOpen.UseVisualStyleBackColor = false;
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click_1);
			this.listView1.Activation = ItemActivation.OneClick;
			this.listView1.AutoArrange = false;
			this.listView1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.HotTracking = true;
			this.listView1.HoverSelection = true;
			this.listView1.Location = new Point(12, 9);
			this.listView1.Name = "listView1";
			this.listView1.Size = new Size(0x172, 0x14c);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = View.Details;
			this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
			base.AcceptButton = this.btnOpen;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightSteelBlue;
			base.ClientSize = new Size(0x18a, 0x184);
			base.Controls.Add(this.listView1);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.btnnew);
			base.Controls.Add(this.btnOpen);
			this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon) manager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmOpenProject";
			this.Text = "Open Project";
			base.Load += new EventHandler(this.frmOpenProject_Load);
			base.ResumeLayout(false);
		}

		public string strprojectName;

		private Button btnExit;

		private Button btnnew;

		private Button btnOpen;

		private IContainer components = null;

		private ListView listView1;
	}
}
