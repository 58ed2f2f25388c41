/*
 * Lists the drawing files kept for the current project's equipment and opens one on double-click.
 * On load, the form reads the project's drawing root and the equipment's tag number from the
 * database, then builds the folder root\HE\tag or root\VST\tag from Program.p_strWhichEquip. Each
 * .dwg file name in that folder becomes a list row. A double-click rebuilds the same path from the
 * stored fields and the row text, then starts the program named in Acadpath.txt with that file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;

namespace ProHE.forms
{
    public class fleDrawing : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView lstDrawing;

        /// <summary>
        /// Set by OpenDrawList and read again on double-click; it stays empty if no project row
        /// matches.
        /// </summary>
        string drawingpath = string.Empty;
        string strTagNumber = "";
        

        private System.ComponentModel.IContainer components = null;

        public fleDrawing()
        {
            InitializeComponent();
        }


        private void fleDrawing_Load(object sender, EventArgs e)
        {
            // The column is added in code because rows are invisible in Details view without one.
            lstDrawing.Columns.Add("Drawing List", 330);
            OpenDrawList();
        }


        /// <summary>
        /// Leaves strTagNumber unchanged if no row matches, so the folder then becomes the bare HE or
        /// VST subfolder.
        /// </summary>
        private void getTagNo()
        {
            // The IDs are joined into the SQL text; if several rows match, the last one read wins.
            string strSql = "SELECT strTagNumber FROM tblProject_HE_Basic_Details WHERE intProjectID ="
            + Program.p_intprojID + " And ID = " + Program.p_intCurrEquipID;
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strSql))
            {
                while (Program.Dr_lvw.Read())
                {
                    if (Program.Dr_lvw != null)
                    { 
                        strTagNumber = Program.Dr_lvw["strTagNumber"].ToString();
                    }
                }
            }
        }
        

        private void OpenDrawList()
        {
            string strFileName = string.Empty;
            ListViewItem lvtItem;

            string strsql = "select strProjectCode,strDwgPath from tblProject_BEM " +
                           "where ID = " + Program.p_intprojID;
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project,strsql))
            {
                // As with the tag query, the last matching row sets drawingpath.
                while (Program.Dr_lvw.Read())
                {
                    if (Program.Dr_lvw != null)
                    {
                        drawingpath = Program.Dr_lvw["strDwgPath"].ToString() ;
                    }
                }
            }

            // Both the root and the tag must be read before the folder path is built.
            getTagNo();

            string Folder;
            // For example, root "D:\Dwg", HE and tag "E-101" give "D:\Dwg\HE\E-101".
            if (Program.p_strWhichEquip=="HE")
                Folder = drawingpath + "\\HE\\" + strTagNumber;
            else
                Folder = drawingpath + "\\VST\\" + strTagNumber;

            if (System.IO.Directory.Exists(Folder))
            {
                // Only the folder's top level is searched, and rows show just file names, so the
                // full path has to be rebuilt later.
                string[] strFiles = System.IO.Directory.GetFiles(Folder, "*.dwg");

                foreach (string strFile in strFiles)
                {
                    strFileName = System.IO.Path.GetFileName(strFile);
                    lvtItem = new ListViewItem(strFileName);
                    lstDrawing.Items.Add(lvtItem);
                }
            }
            else
            {
                MessageBox.Show("Drawing Folder Doesn't Exists!!!");

            }
        }

        private void lstDrawing_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string acadpath = getAutocadPath();
                string strFile;

                // This must match the folder built in OpenDrawList. With nothing selected,
                // SelectedItems[0] throws, and the catch below shows that message.
                if (Program.p_strWhichEquip == "HE")
                    strFile = drawingpath + "\\HE\\" + strTagNumber + "\\" +  lstDrawing.SelectedItems[0].SubItems[0].Text; 
                else
                    strFile = drawingpath + "\\VST\\" + strTagNumber + "\\" + lstDrawing.SelectedItems[0].SubItems[0].Text; 
                
                // The quotes keep a path with spaces as one argument.
                System.Diagnostics.Process.Start(acadpath, '"' + strFile + '"');

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public string getAutocadPath()
        {
            string appPath = System.Windows.Forms.Application.StartupPath;
            // If the file is missing, the exception reaches the double-click handler's catch.
            System.IO.StreamReader sr = new System.IO.StreamReader(appPath + "\\Acadpath.txt");
            string strpath = sr.ReadLine();
            sr.Close();
            return strpath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fleDrawing));
            this.lstDrawing = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.lstDrawing.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstDrawing.AutoArrange = false;
            this.lstDrawing.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstDrawing.FullRowSelect = true;
            this.lstDrawing.GridLines = true;
            this.lstDrawing.HideSelection = false;
            this.lstDrawing.HotTracking = true;
            this.lstDrawing.HoverSelection = true;
            this.lstDrawing.Location = new System.Drawing.Point(21, 12);
            this.lstDrawing.MultiSelect = false;
            this.lstDrawing.Name = "lstDrawing";
            this.lstDrawing.Size = new System.Drawing.Size(287, 335);
            this.lstDrawing.TabIndex = 0;
            this.lstDrawing.UseCompatibleStateImageBehavior = false;
            this.lstDrawing.View = System.Windows.Forms.View.Details;
            this.lstDrawing.DoubleClick += new System.EventHandler(this.lstDrawing_DoubleClick);
            // 
            // fleDrawing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(329, 358);
            this.Controls.Add(this.lstDrawing);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fleDrawing";
            this.Text = "Drawing List";
            this.Load += new System.EventHandler(this.fleDrawing_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
