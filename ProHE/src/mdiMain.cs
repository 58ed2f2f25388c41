/*
 * Main MDI window: a project tree docked on the left, a bottom toolbar and status strips, and
 * usually a single child form in the client area. Each tree node's Name is a '#'-separated key (a
 * type or project code, the project ID twice, then a unit ID and a page number), and the selection
 * handlers split it to set Program's shared fields (strProjectCode, p_intprojID, p_intCurrEquipID,
 * p_strWhichEquip) before opening the matching child through adjustFrm. Program.p_blnOpenProject
 * is held false while the tree is rebuilt, so treeView1_AfterSelect only closes children during a
 * rebuild and opens no form. Save, Next and Previous act on the active child, which SaveData
 * identifies by its Text and goNext, goPrev and maintainTbrBtn by its Tag. Startup runs
 * MDIParent1_Load: styling, a modal login, then the open-project path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using ProHE.forms;
using PROPIPE_STDLINKCODE;

namespace ProHE
{
    public partial class mdiMain : Form
    {

        /// <summary>
        /// Filled in MDIParent1_Load from Program.objTreeStruct, together with p_strClientCode
        /// below.
        /// </summary>
        public int p_intClientID;
        public string p_strClientCode;
        /// <summary>
        /// Form-level copies of Program.p_intprojID and Program.strProjectCode, refreshed by
        /// NewProject, mkTree, OpenFile and SaveData before MakemyTree reads them to build node
        /// keys. 9999 marks the unsaved project NewProject creates; 0 makes mkTree and OpenFile
        /// load no tree.
        /// </summary>
        public int p_intprojID;
        public string strProjectCode;
        /// <summary>
        /// First '#'-separated part of the selected node's Name, set by treeView1_AfterSelect and
        /// treeView1_Click; maintainTbrBtn switches on it, so "PO" turns every button off while
        /// "HE" and "VST" defer to the active child form.
        /// </summary>
        public string p_strWhichEquip;
        public string p_strEquipKey;
        /// <summary>
        /// The form's own unit ID; mnuRemoveEquip_Click returns at once when it is nonzero, while
        /// the rest of this class reads and writes Program.p_intCurrEquipID instead.
        /// </summary>
        public int p_intCurrEquipID;
        private string m_strMessage;
        private string m_strSharedName;
        /// <summary>
        /// Plain get/set over m_strMessage; nothing runs on assignment.
        /// </summary>
        public string strmessage
        {
            get
            {
                return m_strMessage;
            }
            set
            {
                m_strMessage = value;
            }
        }
        /// <summary>
        /// Same pattern as strmessage, backed by m_strSharedName.
        /// </summary>
        public string SharedName
        {
            get
            {
                return m_strSharedName;
            }
            set
            {
                m_strSharedName = value;
            }
        }


        public bool p_blnAddedNewEquip;
        public System.Data.Common.DbDataReader Dr_lvw = null;
        /// <summary>
        /// Set to Program.p_strWhichEquip when the root node's context menu is built, and to "HE"
        /// by newToolStripButton_Click.
        /// </summary>
        public string p_strequipkey = null;
        public object p_objCon_G, p_objCon_M, p_objCon_P;

        //Constructor
        public mdiMain()
        {
            // Builds the designer controls only; login, tree and toolbar state wait for
            // MDIParent1_Load.
            InitializeComponent();
        }

        #region File Menu handlers and subroutines

        /// <summary>
        /// Wired by the designer to the Draw toolbar button; opens frmAboutDraw as another MDI
        /// child without closing the children already open, unlike most handlers here.
        /// </summary>
        private void ShowAboutDraw(object sender, EventArgs e)
        {
            Form aboutDraw = new frmAboutDraw();
            adjustFrm(this, aboutDraw);
        }



        private void NewProject(object sender, System.EventArgs e)
        {

            // MdiChildren returns an array, so closing and disposing forms inside the loop does
            // not disturb the enumeration.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }

            treeView1.Nodes.Clear();

            // The shared Program fields are set first and then copied into this form's fields,
            // because MakemyTree reads the form's copies. maintainTbrBtn, treeView1_AfterSelect
            // and treeView1_MouseUp all test the ID for 9999.
            Program.strProjectCode = "New Project";
            Program.p_intprojID = 9999;  

            Program.p_blnOpenProject = false;
            strProjectCode = Program.strProjectCode;      
            p_intprojID = Program.p_intprojID;

            Program.objTreeStruct.p_intprojID = Program.p_intprojID;
            
            // With the ID just set to 9999 this block runs on each call. The open-project flag
            // stays false while MakemyTree fills the tree, so any AfterSelect raised then opens
            // nothing; frmnewproject is created after the rebuild so the rebuild cannot close it,
            // and the flag turns true so later clicks open forms again.
            if (p_intprojID == 9999)
            {
                Program.p_blnOpenProject = false;
                MakemyTree();
                Form p_frm1 = new frmnewproject();
                adjustFrm(this, p_frm1);
                Program.p_blnOpenProject = true;
            }
        }

        

        /// <summary>
        /// Builds a fresh right-click menu for the root node (level 0 in treeView1_MouseUp): "Add
        /// &lt;strForWhat&gt;" runs mnuAddEquip_Click and "Copy Equipment" runs MnuCopyProj_Click.
        /// A new ContextMenu is made on every right-click and attached to the clicked node.
        /// </summary>
        public ContextMenu AddContextMenu(string strForWhat)
        {
            ContextMenu myContextMenu = new ContextMenu();
           
            MenuItem menuItem1 = new MenuItem();
            menuItem1.Text = "Add " + strForWhat;
            menuItem1.Name = "MnuAddEquip";
            menuItem1.Click += new System.EventHandler(this.mnuAddEquip_Click);
            myContextMenu.MenuItems.Add(menuItem1);

            MenuItem menuItem2 = new MenuItem();
            menuItem2.Text = "Copy Equipment";
            menuItem2.Name = "MnuCopyProj";
            menuItem2.Click += new System.EventHandler(this.MnuCopyProj_Click);
            myContextMenu.MenuItems.Add(menuItem2);
          

            return myContextMenu;
        }

        /// <summary>
        /// Single-item menu for a unit node (level 1); the item text carries the unit's tag number
        /// and the click runs mnuRemoveEquip_Click on whatever node is selected then.
        /// </summary>
        public ContextMenu RemoveContextMenu(string strForWhat)
        {
            ContextMenu myContextMenu = new ContextMenu();
            
            MenuItem menuItem1 = new MenuItem();
            menuItem1.Text = "Remove " + strForWhat ;
            menuItem1.Name = "MnuRemoveEquip";
            menuItem1.Click += new System.EventHandler(this.mnuRemoveEquip_Click);
            myContextMenu.MenuItems.Add(menuItem1);
           
            return myContextMenu;
        }


        /// <summary>
        /// Program.p_intCurrEquipID is reset to 0 after the children close and before
        /// frmCopyProject is constructed, so that form sees 0 as the current unit when it is built.
        /// </summary>
        public void MnuCopyProj_Click(object sender, System.EventArgs e)
        {
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }

            Program.p_intCurrEquipID = 0;
            Form copyForm = new frmCopyProject();
            adjustFrm(this, copyForm);
        }

        //Make tree structure when an project is saved or an equipment is added 
        public void mkTree()
        {          
            // Rebuilds the tree from Program's current project and selects it. The body repeats
            // the tail of OpenFile: ID 9999 rebuilds and opens frmnewproject, any other nonzero ID
            // rebuilds and selects the project root, and 0 leaves the tree empty after the clear.
            strProjectCode = Program.strProjectCode;
            p_intprojID = Program.p_intprojID;

            treeView1.Nodes.Clear();
            
            Program.objTreeStruct.p_intprojID = Program.p_intprojID;
            if (p_intprojID == 9999)
            {
                Program.p_blnOpenProject = false;
                MakemyTree();
                Form p_frm1 = new frmnewproject();
                adjustFrm(this, p_frm1);
                Program.p_blnOpenProject = true;
            }
            else if (p_intprojID != 9999 && p_intprojID != 0)
            {
                Program.p_blnOpenProject = false;
                MakemyTree();
                // The flag turns true before the root is selected, so the selections below raise
                // AfterSelect with form opening enabled; a three-part root key leads that handler
                // to open frmnewproject.
                Program.p_blnOpenProject = true;
                // TopNode is selected first so a node is selected for the ExpandAll below even
                // when the key search finds nothing.
                treeView1.SelectedNode = treeView1.TopNode;
                // Root node key as MakemyTree builds it: project code, then the project ID twice.
                // For code P1 and ID 12 the key is "P1#12#12"; Find with true searches every level
                // of the tree.
                string strrt = Program.strProjectCode + '#' + Program.p_intprojID + '#' + Program.p_intprojID;
                TreeNode[] findNode;
                findNode = treeView1.Nodes.Find(strrt, true);
                if (findNode.Length > 0)
                {
                    // HideSelection false keeps the highlight visible while focus is elsewhere.
                    treeView1.HideSelection = false;
                    treeView1.SelectedNode = findNode[0];
                    treeView1.Select();
                }
                treeView1.SelectedNode.ExpandAll() ;
            }
        }
       

        //Add Equipment
        public void mnuAddEquip_Click(object sender, System.EventArgs e)
        {

            // Runs from the "Add" item of the root menu: closes all children, sets
            // Program.p_intCurrEquipID to 0 before frmQSEP_Basic_details is constructed, then
            // shows it as a child.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
            
            Program.p_intCurrEquipID = 0  ;
            Form unitForm = new frmQSEP_Basic_details();
            adjustFrm(this, unitForm);
                     
        }

        public void mnuRemoveEquip_Click(object sender, System.EventArgs e)
        {
            // Deletes one unit's rows from the project database and then its tree node. The guard
            // reads this form's p_intCurrEquipID field, while the deletes use Program.p_intprojID
            // and Program.p_intCurrEquipID, which the tree handlers set when a unit node is
            // chosen.
            string strCondition ="";
            if (p_intCurrEquipID != 0)
                return;
            if (!(treeView1.SelectedNode == null))
            {
                // Condition for the dependent tables, which key the unit by int_EquipId; for
                // project 12 and unit 5 it reads "intProjectID = 12 And int_EquipId = 5".
                strCondition = "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID;
                // The unit's own row in tblProject_HE_Basic_Details is keyed by ID rather than
                // int_EquipId, so it gets its own condition; it is deleted before the dependent
                // tables.
                Program.p_objstdlnk.deleteRecords("*","tblProject_HE_Basic_Details", Program.p_objCon_Project, "intProjectID = " + Program.p_intprojID + " AND ID=" + Program.p_intCurrEquipID);

                #region " Deletion records of respcetive Equipment form Dependent tables "

                // The UF tables below all share strCondition and are deleted one call at a time
                // through the same connection.
                Program.p_objstdlnk.deleteRecords("*", "tblProject_UF_MainDetails", Program.p_objCon_Project, strCondition);
                Program.p_objstdlnk.deleteRecords("*", "tblProject_UF_WATER_LOSS_CAL", Program.p_objCon_Project, strCondition);
                Program.p_objstdlnk.deleteRecords("*", "tblProject_UF_CHE_CAL", Program.p_objCon_Project, strCondition);
                Program.p_objstdlnk.deleteRecords("*", "tblProject_UF_TIMELOSS", Program.p_objCon_Project, strCondition);
                
                Program.p_objstdlnk.deleteRecords("*", "tblProject_UF_REPORT_Details", Program.p_objCon_Project, strCondition);


                    // The table name comes from the equipment type. A unit node's key starts with
                    // the project code, not the type, so that gives "HE" and, for example,
                    // tblProject_HE_TubesheetDetails.
                    string strEquip = Program.p_strWhichEquip == "VST" ? "VST" : "HE";
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_TubesheetDetails", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_ThicknessDetails", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_SupportDetails", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_OtherDetails", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_DesignDetails", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_MOC_Details", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_Lengths", Program.p_objCon_Project, strCondition);
                    Program.p_objstdlnk.deleteRecords("*", "tblProject_" + strEquip + "_NozzleDetails", Program.p_objCon_Project, strCondition);

                #endregion

                // The tree node goes last, after every delete has been issued; it is the currently
                // selected node, not one found by key.
                treeView1.SelectedNode.Remove();
            }
        }

        //Open File
        private void OpenFile(object sender, EventArgs e)
        {
            // Wired to both the Open Project menu item and the list toolbar button. The tree is
            // cleared inside the loop, once per child; the clear after the dialog covers the case
            // where no child was open.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
                treeView1.Nodes.Clear();
            }

            //Open Project
            Form ProjectMenu = new frmOpenProject();
            // Shown modally with this window as owner, so the code below runs only after the
            // dialog closes and then reads whatever project Program holds.
            ProjectMenu.Owner = this;
            ProjectMenu.StartPosition = FormStartPosition.CenterParent;
            ProjectMenu.ShowDialog();
 
            strProjectCode = Program.strProjectCode;            
            p_intprojID = Program.p_intprojID;

            treeView1.Nodes.Clear();
            
            Program.objTreeStruct.p_intprojID = Program.p_intprojID;
            // Same branching as mkTree: 9999 goes to the new-project form, any other nonzero ID
            // loads and selects the project's root node, and 0 leaves the tree empty.
            if (p_intprojID == 9999)
            {
                Program.p_blnOpenProject = false;
                MakemyTree();
                Form p_frm1 = new frmnewproject();
                adjustFrm(this, p_frm1);
                Program.p_blnOpenProject = true;
            }
            else if (p_intprojID != 9999 && p_intprojID != 0)
            {
                Program.p_blnOpenProject = false;
                MakemyTree();
                Program.p_blnOpenProject = true;
                treeView1.SelectedNode = treeView1.TopNode;
                string strrt = Program.strProjectCode + '#' + Program.p_intprojID + '#' + Program.p_intprojID;
                TreeNode[] findNode;
                findNode = treeView1.Nodes.Find(strrt, true);
                if (findNode.Length > 0)
                {
                    treeView1.HideSelection = false;
                    treeView1.SelectedNode = findNode[0];
                    treeView1.Select();
                }
                treeView1.SelectedNode.ExpandAll() ;
            }
        }

        #endregion

        private void SaveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Save As dialog starting in the user's personal documents folder.
            SaveFileDialog FileSaveAsDlg = new SaveFileDialog();
            FileSaveAsDlg.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Filter entries alternate display text and pattern, separated by '|', giving two
                // choices: .txt files and all files.
                FileSaveAsDlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (FileSaveAsDlg.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = FileSaveAsDlg.FileName;
            }
        }

        /// <summary>
        /// Close goes through MDIParent1_FormClosing, so Exit still asks for confirmation and can
        /// be cancelled.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Edit Menu's
        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Item of the Global Data menu, which the designer hides; the handler only closes and
            // disposes every child form.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same close-all body as CutToolStripMenuItem_Click.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same close-all body as CutToolStripMenuItem_Click.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }

        private void MOCTypesMenuItem_Click(object sender, EventArgs e)
        {
            // Same close-all body as CutToolStripMenuItem_Click.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }
        #endregion

        #region Window Menu's
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi rearranges all open MDI children in the given pattern; the next three
            // handlers differ only in the layout.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close alone is enough here: a form shown modelessly, as adjustFrm does, is disposed
            // when it closes.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        // Supporting subroutines

        public void Show_Message(string strmessage)
        {
            // lblStatusMsg starts hidden (Visible is false in the designer), so text set here is
            // not displayed while it stays hidden.
            lblStatusMsg.Text = "";
            lblStatusMsg.Text = strmessage;
        }
        #endregion

        private void MDIParent1_Load(object sender, EventArgs e)
        {
            
            // Order matters: styling first, then the client ID and code are read, the login dialog
            // blocks until closed, and only then does the list button's click start the
            // open-project path, its Click handler being OpenFile.
            CreateStatusBar();
            setToolstrip();

            p_intClientID = Program.objTreeStruct.getCurClientID1();
            p_strClientCode = Program.objTreeStruct.getCurClientCode();

            Login_Me();

            listToolStripButton.PerformClick();
            // Button states are set after the open-project step, for whatever project it left
            // loaded, and focus goes to the tree.
            maintainTbrBtn();

            treeView1.Focus();
        }

        #region Tree_Structure         //Start of First level Procedures  
        public void MakemyTree()
        {
            // Turns strProjectCode and p_intprojID into the level-1 and level-2 key arrays that
            // objTreeStruct.myTreeStructure uses to fill treeView1. Both strings are split on
            // commas, so a code containing commas yields several entries. With code "A,B" and ID
            // 12, StrSecond is "A,B#12", splitting gives "A" and "B#12", and appending "#12" gives
            // "A#12" and "B#12#12". A plain code "P1" gives the single key "P1#12#12", the root
            // key that mkTree, OpenFile and SaveData look up.
            int intVar = 0;
            // Declare arrays.
            settreeview();
            string StrFirst = strProjectCode;   //Should be project code
            string StrSecond = strProjectCode + '#' + p_intprojID ;
            string StrThird = Program.objTreeStruct.getEquipForClient1_name();
            string StrFourth = Program.objTreeStruct.getEquipForClient1_shortName() ;
            string[] StrLvl1, StrLvl2up, StrLvl2down;
            // Call Split passing delimiter.
            StrLvl1 = StrFirst.Split(',');
            // Call Split passing delimiter.
            StrLvl2up = StrSecond.Split(',');
            //Count how many comma seperated values are there in the level 2 tree i.e down treenodes...
                StrLvl2down = new string[StrLvl2up.Count()];
                for (intVar = 0; intVar < StrLvl2up.Count(); intVar++)
                { StrLvl2down[intVar] = StrLvl2up[intVar] + '#' + p_intprojID; };
            // Each caller in this file clears treeView1 and refreshes the two form fields from
            // Program before calling MakemyTree.
            Program.objTreeStruct.myTreeStructure(treeView1, StrLvl1, StrLvl2down, p_intprojID);
        }

        private void Login_Me()
        {
            // Modal login centred on screen with this window as owner; MDIParent1_Load does not
            // continue until it closes.
            Form myFrm = new ProHE.forms.frmLogin () ;
            myFrm.Owner = this;
            myFrm.StartPosition = FormStartPosition.CenterScreen;
            myFrm.ShowDialog();
        }

        private void Open_Me(string strClientCode,int intClienID)
        {
            // Shows frmOpenProject modally, centred over this window, the same dialog that
            // OpenFile shows.
            Form ProjectMenu = new frmOpenProject();
            ProjectMenu.Owner = this;
            ProjectMenu.StartPosition = FormStartPosition.CenterParent;
            ProjectMenu.ShowDialog();
        }


        //MdiMain = form,myFrm = child-form
        public void adjustFrm(Form mdiMain, Form myFrm)
        {
            // MdiParent is set before Show so the form opens as a child of the main window; an
            // Owner as well would keep it from being disposed while shown. A Manual start position
            // keeps its position unchanged.
            myFrm.MdiParent = mdiMain;
            // Every child form in this file is opened through here, so all are modeless MDI
            // children that the close-all loops over MdiChildren reach. Dock None leaves the
            // child's own size in effect; callers that need a fixed size, as treeView1_AfterSelect
            // does for frmnewproject, set it after this call.
            myFrm.Dock = System.Windows.Forms.DockStyle.None;
            myFrm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            myFrm.TopLevel = false;
            myFrm.Show();
        }

        private void settreeview()
        {
            // 
            // treeView1
            // 
            this.treeView1.ImageList = imageList1;
            // Runs on each MakemyTree call, after the ImageList is attached. With Dock Left the
            // Location is overridden by docking and only the width from Size, 375, takes effect,
            // widening the tree from the designer's 112; the height follows the window.
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(375, 382);
            this.treeView1.TabIndex = 0;
        }
        #endregion               //End of First level Procedures  

        //Start of Procedure SetToolstrip
        private void setToolstrip()
        {
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            // A ToolStrip or ToolStripItem ignores size settings while AutoSize is true, so each
            // AutoSize is turned off before the 50-pixel height and widths are applied. Texts and
            // tooltips here replace the designer values.
            this.toolStrip.Height = 50;
            // 
            // drawToolStripButton
            // 
            this.drawToolStripButton.AutoSize = false;
            this.drawToolStripButton.Width = 50;
            this.drawToolStripButton.Text = "Generate Auto CAD Drawing";
            // 
            // listToolStripButton
            // 
            this.listToolStripButton.AutoSize = false;
            this.listToolStripButton.Width = 50;
            this.listToolStripButton.ToolTipText = "Open Project";
            // 
            // prevToolStripButton
            // 
            this.prevToolStripButton.AutoSize = false;
            this.prevToolStripButton.Width = 50;
            this.prevToolStripButton.ToolTipText = "Previous Details";
            // 
            // nextToolStripButton
            // 
            this.nextToolStripButton.AutoSize = false;
            this.nextToolStripButton.Width = 50;
            this.nextToolStripButton.ToolTipText = "Next Details";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.AutoSize = false;
            this.saveToolStripButton.Width = 50;
            this.saveToolStripButton.ToolTipText = "Save Current Details";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.AutoSize = false;
            this.newToolStripButton.Width = 50;
            this.newToolStripButton.ToolTipText = "Create New Heat Exchangers";
            // 
            // fleDrawing
            // 
            this.fleDrawing.AutoSize = false;
            this.fleDrawing.Width = 50;
            this.fleDrawing.ToolTipText = "List Of All Drawings";
        }
        //End of Procedure setToolstrip

        //Conditions to disable ToolStrip Items
        public void maintainTbrBtn()
        {
            // Button states are set in three passes: all off; then list and save on, whatever the
            // project ID; then a switch on p_strWhichEquip that overrides them for "PO", "HE" and
            // "VST". For any other type the second pass stands.
            drawToolStripButton.Enabled = false;
            listToolStripButton.Enabled = false;
            prevToolStripButton.Enabled = false;
            nextToolStripButton.Enabled = false;
            saveToolStripButton.Enabled = false;
            newToolStripButton.Enabled = false;
            fleDrawing.Enabled = false;
            if (p_intprojID == 9999)
            {
                drawToolStripButton.Enabled = false;
                listToolStripButton.Enabled = true;
                prevToolStripButton.Enabled = false;
                nextToolStripButton.Enabled = false;
                saveToolStripButton.Enabled = true;
                newToolStripButton.Enabled = false;
                fleDrawing.Enabled = false;
            }
            else
            {
                drawToolStripButton.Enabled = false;
                listToolStripButton.Enabled = true;
                prevToolStripButton.Enabled = false;
                nextToolStripButton.Enabled = false;
                saveToolStripButton.Enabled = true;
                newToolStripButton.Enabled = false;
                fleDrawing.Enabled = false;
            }

            switch (p_strWhichEquip)
            {
                // A project node ("PO") turns every button off, Save included.
                case "PO":
                    {
                        drawToolStripButton.Enabled = false;
                        listToolStripButton.Enabled = false;
                        prevToolStripButton.Enabled = false;
                        nextToolStripButton.Enabled = false;
                        saveToolStripButton.Enabled = false;
                        newToolStripButton.Enabled = false;
                        fleDrawing.Enabled = false;
                    }
                    break;
                case "HE":
                case "VST":
                    {
                        // For HE and VST the active child decides, so this needs an open MDI child
                        // and, unless it is frmHE_CommonInputs, a Tag on it; treeView1_AfterSelect
                        // calls this right after opening the node's form.
                        if (this.ActiveMdiChild.Name == "frmHE_CommonInputs")
                        {
                            drawToolStripButton.Enabled = false;
                            listToolStripButton.Enabled = false;
                            prevToolStripButton.Enabled = false;
                            nextToolStripButton.Enabled = false;
                            saveToolStripButton.Enabled = true;
                            newToolStripButton.Enabled = true;
                            fleDrawing.Enabled = false;
                        }
                        else
                        {
                            // Tags are compared as strings. Tag "0" has Previous off; tags "1" to
                            // "4" and "7" have both directions on; tag "5" has Next off. Any other
                            // tag, such as "6", matches no case and keeps the second pass's
                            // states.
                            switch (ActiveMdiChild.Tag.ToString())
                            {
                                case "0":
                                    // Frm_basic_details 
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = false;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;
                                case "1":
                                    // Frm_QSEP_Design
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;
                                case "2":
                                    // Frm_QSEP_CALC
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;
                                case "3":
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;
                                case "4":
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;
                                case "5":
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = false;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break; 
                                case "7":
                                    // Frm Tube sheet_TSHRTL
                                    drawToolStripButton.Enabled = true;
                                    listToolStripButton.Enabled = false;
                                    prevToolStripButton.Enabled = true;
                                    nextToolStripButton.Enabled = true;
                                    saveToolStripButton.Enabled = true;
                                    newToolStripButton.Enabled = true;
                                    fleDrawing.Enabled = true;
                                    break;      
                         
                            }
                        }
                    }
                    break;

                

            }

        }

        public void goNext()
        {
            // Replaces the active child with the next page and moves the tree selection to match.
            // The save message is cleared so it doesn't show against the next page, and the old
            // node is captured before anything changes.
            SaveStatusLabel.Text = "";
            TreeNode tn_old = treeView1.SelectedNode;
            if (this.IsMdiContainer)
            {
              

                // Access the currently active child form. 
                //    and turn on and off required toolstrip

                Form activeChild = this.ActiveMdiChild;
                // With no active child there is nothing to go on from.
                if (activeChild == null) return;
                // The child is disposed before its Tag is read; Tag stays readable afterwards and
                // picks the next page. A Tag that isn't numeric makes Convert.ToInt32 throw.
                activeChild.Dispose();
                
                switch (Convert.ToInt32(activeChild.Tag.ToString()))
                {
                    case 0:
                        Form frmdesign = new ProHE.forms.frmQSEP_UFDesign();
                        // TopLevel here is the main window's own property, not the new child's;
                        // adjustFrm sets the child's TopLevel to false.
                        TopLevel = true;
                        adjustFrm(this, frmdesign);
                        // Moving the selection raises treeView1_AfterSelect, which closes every
                        // child, the design form just opened included, and with
                        // Program.p_blnOpenProject true opens the form mapped to the new node; for
                        // a page-0 key such as "P1#12#12#5#0" that is frmQSEP_UFDesign again.
                        if (treeView1.SelectedNode.FirstNode != null)
                        {
                            treeView1.SelectedNode = tn_old.FirstNode;
                        }
                        treeView1.Select();
                        break;
                    case 1:
                        // Program.str_UF_Model, which treeView1_AfterSelect loads for page-1
                        // nodes, picks the report class: only the exact string "Outside In" gives
                        // frmQSEP_ReportOutsideIn, any other value the inside-out report.
                        if (Program.str_UF_Model =="Outside In")
                        {
                            Form frmReport = new ProHE.forms.frmQSEP_ReportOutsideIn();
                            TopLevel = true;
                            adjustFrm(this, frmReport);
                            if (treeView1.SelectedNode.NextNode != null)
                            {
                                treeView1.SelectedNode = tn_old.NextNode;
                            }
                            treeView1.Select();
                        }
                        else
                        {
                            Form frmReport = new ProHE.forms.frmQSEP_ReportInsideOut();
                            TopLevel = true;
                            adjustFrm(this, frmReport);
                            if (treeView1.SelectedNode.NextNode != null)
                            {
                                treeView1.SelectedNode = tn_old.NextNode;
                            }
                            treeView1.Select();

                        }
                        break;
                    // Other tags open no new form: the disposed child is not replaced and the old
                    // node is reselected and kept highlighted.
                    default:
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = tn_old;
                        treeView1.Select();
                        break;
                }
            }
        }

        private void goPrev()
        {
            // Counterpart of goNext for the Previous button: disposes the active child and picks
            // the earlier page from its Tag. Tag 1 goes back to the unit's basic details and the
            // parent node; tag 5 to the report chosen by Program.str_UF_Model and the previous
            // sibling; any other tag only reselects the old node.
            SaveStatusLabel.Text = "";
            TreeNode tn_old = treeView1.SelectedNode;
            if (this.IsMdiContainer)
            {
                // Access the currently active child form.
                Form activeChild = this.ActiveMdiChild;
                if (activeChild == null) return;
                activeChild.Dispose();
                switch (Convert.ToInt32(activeChild.Tag.ToString()))
                {
                    case 1:
                        Form frm_basic_details = new ProHE.forms.frmQSEP_Basic_details();
                        TopLevel =true;
                        adjustFrm(this, frm_basic_details);
                        tn_old = treeView1.SelectedNode;
                        // Selecting the parent raises AfterSelect as in goNext, which closes the
                        // form just opened and opens the parent node's own form.
                        if (treeView1.SelectedNode.Parent != null)
                        {
                            treeView1.SelectedNode = tn_old.Parent;
                        }
                        treeView1.Select();
                        break;
                    case 5:
                        if (Program.str_UF_Model == "Outside In")
                        {
                            Form frmReport = new ProHE.forms.frmQSEP_ReportOutsideIn();
                            TopLevel = true;
                            adjustFrm(this, frmReport);
                            if (treeView1.SelectedNode.PrevNode != null)
                            {
                                treeView1.SelectedNode = tn_old.PrevNode;
                            }
                            treeView1.Select();
                        }
                        else
                        {
                            Form frmReport = new ProHE.forms.frmQSEP_ReportInsideOut();
                            TopLevel = true;
                            adjustFrm(this, frmReport);
                            if (treeView1.SelectedNode.PrevNode != null)
                            {
                                treeView1.SelectedNode = tn_old.PrevNode;
                            }
                            treeView1.Select();

                        }
                        break;
                    default:
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = tn_old;
                        treeView1.Select();
                        break;
                }
            }
        }


        private void nextToolStripButton_Click(object sender, EventArgs e)
        {
            goNext();
        }
        //End of nextToolStripButton

        private void prevToolStripButton_Click(object sender, EventArgs e)
        {
            goPrev();
        }
        //End of prevToolStripButton

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar Save delegates to SaveData, which also moves to the next page after some
            // saves.
            SaveData();
        }
        //End of SaveToolStripbutton

        private void Traverse(TreeNodeCollection nodes, string findtext)
        {
            // Depth-first search over the whole subtree comparing each node's trimmed Text with
            // findtext exactly and case-sensitively. A match is expanded and selected, but the
            // search carries on, so with duplicate texts the last match in traversal order stays
            // selected.
            foreach (System.Windows.Forms.TreeNode n in nodes)
            {
                if (n.Text.Trim() == findtext)
                {
                    n.Expand();
                    // Selecting NextNode and then the match raises AfterSelect for each change, so
                    // the selection passes through the following sibling first.
                    n.TreeView.SelectedNode = n.NextNode ;    //This statement is used to move the cursor to next node
                    treeView1.SelectedNode = n;
                    n.TreeView.Focus();

                }
                Traverse(n.Nodes, findtext);
            }
        }

        public void SaveData()
        {
            // Saves the active child, telling its type by caption: each branch compares
            // activeChild.Text with one fixed caption, casts to that form class and calls its
            // SaveMe. On success the tree is rebuilt, and because a rebuild discards the old
            // TreeNode objects, the node to reselect is found again by its key. The tests are
            // separate ifs, but the captions differ, so at most one caption test succeeds.
            TreeNode tn_old = treeView1.SelectedNode;
            bool blnRemoveObjects = false;

            if (this.IsMdiContainer)
            {
                // Access the currently active child form. 
                Form activeChild = this.ActiveMdiChild;
                // With no active child there is nothing to save.
                if (activeChild == null) return;
                TreeNode[] findNode;

                // The cast below needs caption and class to agree: a form of another class with
                // this caption would make it throw InvalidCastException.
                if (activeChild.Text == "Project Detail")
                {
                    frmnewproject projectDetail = (frmnewproject)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = projectDetail.SaveMe();
                    if (blnSaveCompleted)
                    {
                        strProjectCode = Program.strProjectCode;
                        p_intprojID = Program.p_intprojID;
                        treeView1.Nodes.Clear();
                        MakemyTree();
                    }
                    // Root key from the form's strProjectCode; for code "P1" and project 12 it is
                    // "P1#12#12". The lookup runs even when SaveMe returned false, reselecting the
                    // root of the tree still loaded.
                    string strrt = strProjectCode + '#' + Program.p_intprojID + '#' + Program.p_intprojID ;
                    findNode = treeView1.Nodes.Find(strrt, true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];

                    }
                    treeView1.SelectedNode.Expand();
                    blnRemoveObjects = true;
                }

                // Program.p_blnNewProject with blnRemoveObjects, which only the project branch
                // sets, means a just-saved new project: every child closes, the current unit
                // resets to 0, frmQSEP_Basic_details opens, and both flags clear so this happens
                // once.
                if (Program.p_blnNewProject == true && blnRemoveObjects)
                {
                    foreach (Form frm in this.MdiChildren)
                    {
                        frm.Close();
                        frm.Dispose();
                    }

                    Program.p_intCurrEquipID = 0 ;
                                       
                    Form p_frm1 = new frmQSEP_Basic_details();
                    adjustFrm(this, p_frm1);
                    Program.p_blnNewProject = false;
                    blnRemoveObjects = false;
                }


                // Two captions share the frmQSEP_CommonInputs class. The tree is not rebuilt here.
                if (activeChild.Text == "Heat Exchanger Common Details" || activeChild.Text == "Unit Common Details")
                {
                    frmQSEP_CommonInputs commonInputs = (frmQSEP_CommonInputs)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = commonInputs.SaveMe();
                    if (blnSaveCompleted)
                    {
                        strProjectCode = Program.strProjectCode;
                        p_intprojID = Program.p_intprojID;
                    }

                    // Two-part type node key; for type HE and project 12 it is "HE#12".
                    string strrt = Program.p_strWhichEquip + '#' + Program.p_intprojID;
                    
                    findNode = treeView1.Nodes.Find(strrt, true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }


                // Unit details page. After a successful save the tree is rebuilt with the
                // open-project flag false and the first root selected, then the unit node is
                // looked up by its four-part key; the lookup only succeeds when
                // Program.p_intCurrEquipID then holds the saved unit's ID.
                if (activeChild.Text == "UltraFiltration Indiviual Details")
                {
                    frmQSEP_Basic_details basicDetails = (frmQSEP_Basic_details)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = basicDetails.SaveMe();

                    if (blnSaveCompleted)
                    {
                        strProjectCode = Program.strProjectCode;
                        p_intprojID = Program.p_intprojID;
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        treeView1.SelectedNode = treeView1.Nodes[0];
                        tn_old = treeView1.SelectedNode;
                        Program.p_blnOpenProject = true; 
                    }

                    string strrt;

                    // After a unit node was selected p_strWhichEquip holds the project code, so
                    // for code P1, project 12 and unit 5 this key is "P1#12#12#5".
                    strrt = Program.p_strWhichEquip + '#' + Program.p_intprojID + "#" + Program.p_intprojID + '#' + Program.p_intCurrEquipID ;
                    findNode = treeView1.Nodes.Find(strrt, true);
                    if (findNode.Length > 0)
                    {
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                    // Only a successful save moves on through goNext; a failed save leaves the
                    // same form open.
                    if(blnSaveCompleted) goNext();
                }


                // Design page: saves, rebuilds, selects the unit's page-0 node (key ending "#0")
                // and on success moves on to the next page.
                if (activeChild.Text == "Q SEP HOME")
                {
                    frmQSEP_UFDesign qsepdesign = (frmQSEP_UFDesign)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = qsepdesign.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true; 
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#' 
                        + Program.p_intprojID  + '#' + Program.p_intCurrEquipID + "#0" , true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                    if (blnSaveCompleted) goNext();
                }

                // The water loss, chemical and time loss pages repeat the same save, rebuild and
                // page-0 selection, without calling goNext afterwards.
                if (activeChild.Text == "WATER LOSS CALCULATION METERICS1")
                {
                    frmQSEP_WaterlossCal_Metrics waterlosscal = (frmQSEP_WaterlossCal_Metrics)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = waterlosscal.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true;
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#'
                        + Program.p_intprojID + '#' + Program.p_intCurrEquipID + "#0" , true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }

                if (activeChild.Text == "CHEMICAL CALCULATIONS / CONSUMPTION")
                {
                    frmQSEP_ChemicalCal chemicalcal  = (frmQSEP_ChemicalCal)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = chemicalcal.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true;
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#'
                        + Program.p_intprojID + '#' + Program.p_intCurrEquipID + "#0", true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }
                if (activeChild.Text == "TIME LOSS CALCULATION METRICS")
                {
                    frmQSEP_TimelossCal timelosscal = (frmQSEP_TimelossCal)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = timelosscal.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true;
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#'
                        + Program.p_intprojID + '#' + Program.p_intCurrEquipID + "#0", true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }


                // Both report forms select the page-1 node, key ending "#1", instead of page 0;
                // each caption maps to its own class.
                if (activeChild.Text == "REPORT DETAILS")
                {
                    frmQSEP_ReportInsideOut reportCalculations = (frmQSEP_ReportInsideOut)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = reportCalculations.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true;
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#'
                        + Program.p_intprojID + '#' + Program.p_intCurrEquipID + "#1", true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }

                if (activeChild.Text == "REPORT DETAILS(Outside In)")
                {
                    frmQSEP_ReportOutsideIn reportCalculations = (frmQSEP_ReportOutsideIn)activeChild;
                    bool blnSaveCompleted;
                    blnSaveCompleted = reportCalculations.SaveMe();

                    if (blnSaveCompleted)
                    {
                        treeView1.Nodes.Clear();
                        Program.p_blnOpenProject = false;
                        MakemyTree();
                        Program.p_blnOpenProject = true;
                    }


                    findNode = treeView1.Nodes.Find(Program.p_strWhichEquip + '#' + Program.p_intprojID + '#'
                        + Program.p_intprojID + '#' + Program.p_intCurrEquipID + "#1", true);
                    if (findNode.Length > 0)
                    {
                        treeView1.HideSelection = false;
                        treeView1.SelectedNode = findNode[0];
                        treeView1.Select();
                    }

                    treeView1.SelectedNode.Expand();
                }

            }

        }


        //Status Bar
        private void CreateStatusBar()
        {
            // Bottom status bar
            dynamicStatusStrip.BackColor = Color.LightSteelBlue;
            // Replaces the designer's Gainsboro background with LightSteelBlue and sets a Georgia
            // font; the labels keep the Segoe UI fonts set on them directly.
            dynamicStatusStrip.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Regular);
            dynamicStatusStrip.ForeColor = Color.Black;
        }
        //Select
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Runs on every selection change, including those made in code. All children are
            // closed first, even while Program.p_blnOpenProject is false; the node-to-form mapping
            // below runs only when the flag is true.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
            // Updating tree Options...
            if (Program.p_blnOpenProject == true)
            {

                int intProSelectCount;
                string[] strselectedpath;
                // The part count gives the node's kind and the first part its type or project
                // code. Examples: "PO" (1 part, project node), "HE#12" (2, type node), "P1#12#12"
                // (3, project root), "P1#12#12#5" (4, unit 5), "P1#12#12#5#1" (5, page 1 of unit
                // 5).
                strselectedpath = treeView1.SelectedNode.Name.Split('#');
                intProSelectCount = strselectedpath.Count();
                p_strWhichEquip = strselectedpath[0];
                Program.p_strWhichEquip = p_strWhichEquip;

                Program.p_strseletedNodetext = treeView1.SelectedNode.Text;
                // A single-part "PO" node while the project is still new (ID 9999) opens the
                // project form at 611 by 482, set after adjustFrm since adjustFrm leaves the size
                // alone.
                if (intProSelectCount == 1 && p_strWhichEquip == "PO" && Program.p_intprojID == 9999) //root#PO
                {
                    Program.objTreeStruct.Show_Message(lblStatusMsg, "Project Details");
                    Form p_frm1 = new frmnewproject();
                    adjustFrm(this, p_frm1);
                    p_frm1.Size = new Size(611,482);
                }
                // A type node of a still-new project also opens the project form, and
                // p_strWhichEquip becomes "PO" so maintainTbrBtn treats it as a project node.
                if (intProSelectCount == 2 && (p_strWhichEquip == "HE" || p_strWhichEquip == "VST")  && Program.p_intprojID == 9999) //root#HE
                {
                    Program.objTreeStruct.Show_Message(lblStatusMsg, "Project Details");
                    p_strWhichEquip = "PO" ;
                    Form p_frm1 = new frmnewproject();
                    adjustFrm(this, p_frm1);
                    p_frm1.Size = new Size(611, 482);
                }
                // A type node of a saved project opens the common inputs shared by the units of
                // that type.
                if (intProSelectCount == 2 && (p_strWhichEquip == "HE" || p_strWhichEquip == "VST") && Program.p_intprojID != 9999) //root#HE
                {
                    Program.objTreeStruct.Show_Message(lblStatusMsg, "Enter Common Data for the Heat Exchangers");
                    Form frmHECalcs = new ProHE.forms.frmQSEP_CommonInputs();
                    TopLevel = true;
                    adjustFrm(this, frmHECalcs);
                }
                // A three-part root key such as "P1#12#12": its first part, the project code, is
                // copied into Program.strProjectCode before frmnewproject opens.
                if (intProSelectCount == 3 && (p_strWhichEquip != "HE" && p_strWhichEquip != "VST") && intProSelectCount != 4)
                {
                    Program.objTreeStruct.Show_Message(lblStatusMsg, "Project Details");
                    Program.strProjectCode = strselectedpath[0];
                    Form p_frm1 = new frmnewproject();
                    adjustFrm(this, p_frm1);
                }
                // A four-part unit key such as "P1#12#12#5" whose first part is the current
                // project code or "VST": the node is expanded, part 3 (5 here) becomes the current
                // unit ID, and the unit's basic details open. A non-numeric part makes
                // Convert.ToInt32 throw.
                if (intProSelectCount == 4 && (p_strWhichEquip == Program.strProjectCode || p_strWhichEquip == "VST"))
                {
                    Program.objTreeStruct.Show_Message(lblStatusMsg, "Heat Exchanger Indiviual Details");
                    treeView1.SelectedNode.Expand() ;
                   
                    Program.p_intCurrEquipID = Convert.ToInt32(strselectedpath[3]);
                    Form p_frmUFMain = new ProHE.forms.frmQSEP_Basic_details();
                    adjustFrm(this, p_frmUFMain);
                }
                // Five-part page key: part 3 is the unit ID and part 4 the page; "P1#12#12#5#1"
                // gives unit 5, page 1. p_strWhichEquip is then set to "HE", so the HE branch of
                // the switch below is the one that runs.
                if (intProSelectCount == 5)
                {
                    Program.p_intCurrEquipID = Convert.ToInt32(strselectedpath[3]);
                    int intPage = Convert.ToInt32(strselectedpath[4]);
                    p_strWhichEquip = "HE" ;
                    switch (p_strWhichEquip)
                    {
                        case "HE":
                        case "VST":
                                if (intProSelectCount  == 2 )
                                {
                                    System.Windows.Forms.MessageBox.Show("two");
                                }
                                else
                                {
                                    #region " Switcing for No's"
                                    // Page 0 opens the design form, page 1 a report; any other
                                    // page number opens no form.
                                    switch (intPage)
                                    {
                                        case 0 :
                                            Form frmdesign = new ProHE.forms.frmQSEP_UFDesign();
                                            // The unit's tag number is looked up by project and
                                            // unit ID into Program.p_strtag; this happens after
                                            // the design form's constructor has run but before
                                            // adjustFrm shows it.
                                            Program.p_strtag =
                                                Program.retFindFldVal(Program.p_objCon_Project
                                                , "tblProject_HE_Basic_Details" , "strTagNumber"
                                                , "intProjectID = " + Program.p_intprojID + " And ID = " +  Program.p_intCurrEquipID ,"");
                                            TopLevel = true;
                                            adjustFrm(this, frmdesign);
                                            Program.objTreeStruct.Show_Message(lblStatusMsg, "Ultrafiltration Design Details");
                                            break;
                                        case 1:
                                            Program.p_strtag =
                                                  Program.retFindFldVal(Program.p_objCon_Project
                                                  , "tblProject_HE_Basic_Details", "strTagNumber"
                                                  , "intProjectID = " + Program.p_intprojID + " And ID = " + Program.p_intCurrEquipID, "");
                                          
                                            // Reports also load the UF model from
                                            // tblProject_UF_MainDetails, keyed by int_EquipId,
                                            // which picks the class: exactly "Outside In" gives
                                            // the outside-in report, any other value the
                                            // inside-out one.
                                            Program.str_UF_Model =
                                                  Program.retFindFldVal(Program.p_objCon_Project
                                                  , "tblProject_UF_MainDetails", "strUF_Model"
                                                  , "intProjectID = " + Program.p_intprojID + " And int_EquipId = " + Program.p_intCurrEquipID, "");
                                          
                                            if (Program.str_UF_Model =="Outside In")
                                            {
                                                Form frmreports = new ProHE.forms.frmQSEP_ReportOutsideIn();
                                                TopLevel = true;
                                                adjustFrm(this, frmreports);
                                                Program.objTreeStruct.Show_Message(lblStatusMsg, "REPORT DETAILS(Outside In)");
                                            }
                                            else
                                            {
                                                Form frmreports = new ProHE.forms.frmQSEP_ReportInsideOut();
                                                TopLevel = true;
                                                adjustFrm(this, frmreports);
                                                Program.objTreeStruct.Show_Message(lblStatusMsg, "REPORT DETAILS(Inside Out)");
                                            }
                                            break;
                                           
                                    }
                                    #endregion
                                }

                                break;
                    }
                }
                // FullPath joins the texts from the root down with the tree's PathSeparator, a
                // backslash by default.
                treenodeStatusLabel.Text = treeView1.SelectedNode.FullPath;
                // Button states are set last, after the node's form is open, because
                // maintainTbrBtn reads the active child's Name and Tag.
                maintainTbrBtn();
            }
        }

        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click menus: none for a new project (ID 9999) or without a selection. The
            // selected node's depth decides: level 0 gets the add/copy menu, level 1 the remove
            // menu, shown only when the node's text equals the unit's tag number, and level 2 or
            // deeper none.
            String strTagNumber = String.Empty;
            // e.X and e.Y are relative to the tree, which is what ContextMenu.Show(control, point)
            // expects.
            Point clickPoint = new Point(e.X, e.Y);

            if (e.Button == MouseButtons.Right)
            {
                if (Program.p_intprojID == 9999)
                    return;
                if (treeView1.SelectedNode == null)
                    return;

                TreeView clickedTree = (TreeView)sender;
                ContextMenu myContextMenu = null;
                switch (treeView1.SelectedNode.Level)
                {
                    case 2:
                        {
                            break;
                        }
                    case 0:
                        {
                            myContextMenu = AddContextMenu("Q-SEP ULTRAFILTRATION DESIGN");
                            // p_strequipkey records the equipment type that was current when the
                            // add menu opened.
                            p_strequipkey = Program.p_strWhichEquip;
                            clickedTree.SelectedNode.ContextMenu = myContextMenu;
                            myContextMenu.Show(clickedTree, clickPoint);
                            break;
                        }
                    case 1:
                        {
                           
                            // The tag number is read for Program.p_intCurrEquipID; if several rows
                            // come back the last one wins, and with none strTagNumber stays empty.
                            string strSQLlvl2 = "select * from tblProject_HE_Basic_Details where ID=" + Program.p_intCurrEquipID;
                           
                                // The using block disposes the reader held in Program.Dr_lvw when
                                // the loop ends, also on an exception.
                                using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strSQLlvl2))
                                {
                                    while (Program.Dr_lvw.Read())
                                    {
                                        if (!(Program.Dr_lvw == null))
                                        {
                                            strTagNumber = Program.Dr_lvw["strTagNumber"].ToString();
                                        }
                                    }
                                }
                            
                            myContextMenu = RemoveContextMenu(strTagNumber);
                            // The comparison keeps the menu off level-1 nodes whose text is not
                            // that tag number, for instance when the query found no row.
                            if (clickedTree.SelectedNode.Text == strTagNumber)
                            { 
                            clickedTree.SelectedNode.ContextMenu = myContextMenu;
                            myContextMenu.Show(clickedTree, clickPoint);
                            }
                            break;
                        }

                }
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Base Material item of the hidden Global Data menu; it only closes every child form.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }
        private void treeView1_Click(object sender, EventArgs e)
        {
            // Updates Program.p_strWhichEquip and, for some key shapes, Program.p_intCurrEquipID
            // from the selected node, without opening a form; an empty tree returns at once. For a
            // root key "P1#12#12" with code P1 the ID is part 2, 12, the project ID; for a page
            // key "P1#12#12#5#0" it is part 3, 5.
            int intProSelectCount = 0;
            if (treeView1.Nodes.Count == 0)
            {
                return;
            }
            SaveStatusLabel.Text = "";
            string[] strselectedpath = treeView1.SelectedNode.Name.Split('#');

            intProSelectCount = strselectedpath.Count();
            p_strWhichEquip = strselectedpath[0];
            Program.p_strWhichEquip = p_strWhichEquip;

            if (intProSelectCount == 3 && p_strWhichEquip == Program.strProjectCode)
            {
              
                Program.p_intCurrEquipID = Convert.ToInt32(strselectedpath[2]);
            }
            if (intProSelectCount == 5 && p_strWhichEquip == Program.strProjectCode)
            {

                Program.p_intCurrEquipID = Convert.ToInt32(strselectedpath[3]);
            }
           
            // A three-part key starting with "VST" also sets Program.strProjectCode from part 1
            // and the unit ID from part 2.
            if (intProSelectCount == 3 &&  p_strWhichEquip == "VST")
            {
               
                Program.strProjectCode = strselectedpath[1]; 
                
                Program.p_intCurrEquipID = Convert.ToInt32(strselectedpath[2]);
            }               
            
            

        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // p_strequipkey is set to "HE" just before the switch, so the HE case runs each time:
            // close all children, reset the unit ID to 0 and open frmQSEP_Basic_details. The
            // designer hides this button.
            p_strequipkey = "HE";
            switch (p_strequipkey)
            {
                case "HE":
                    {
                                foreach (Form frm in this.MdiChildren)
                                {
                                    frm.Close();
                                    frm.Dispose();
                                }

                                Program.p_intCurrEquipID = 0  ;
                                
                                Form p_frm1 = new frmQSEP_Basic_details();
                                adjustFrm(this, p_frm1);
                    }
                    break;

            }
        }

      

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MOCs item of the hidden Global Data menu; it only closes every child form.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }

        private void MDIParent1_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Asks on every close of the main window, from Exit or the title bar alike; No sets
            // Cancel and the window stays open.
            if (MessageBox.Show("Are You Sure ,you want to exit PROUF by DRAROMEX?", "PROUF by DRAROMEX", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // About item of the hidden Help menu; it only closes every child form.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }
        }

        private void fleDrawing_Click(object sender, EventArgs e)
        {
            // Opens the drawing list form as another MDI child without closing the others;
            // TopLevel again refers to the main window.
            Form CadDrwng = new ProHE.forms.fleDrawing ();

            TopLevel = true;
            adjustFrm(this, CadDrwng);
        }

        private void RemoveMenuItem_Click(object sender, EventArgs e)
        {
            // The tree is cleared and every child closed before frmDelProject opens modally; no
            // tree is reloaded after the dialog returns.
            treeView1.Nodes.Clear();
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
                frm.Dispose();
            }


            Form frmdelproject = new ProHE.forms.frmDelProject();
            frmdelproject.Owner = this;
            frmdelproject.StartPosition = FormStartPosition.CenterParent; 
            frmdelproject.ShowDialog();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The designer starts this timer enabled with a 1000 ms interval, so the label shows
            // the current date and time, in the current culture's format, refreshed about once a
            // second.
            StatusLabel.Text = System.DateTime.Now.ToString();
        }

        private void MDIParent1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only after MDIParent1_FormClosing has let the close go ahead, calling
            // check_protection_indi_mode on a new clsProtection.
            QuaneVik.clsProtection myProtection = new QuaneVik.clsProtection();
            myProtection.check_protection_indi_mode(100, "ProED");
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click does not move a TreeView's selection on its own, so the node is
            // selected here; that raises AfterSelect for it and lets the menu logic in
            // treeView1_MouseUp, which reads SelectedNode, work on the clicked node.
            if (e.Button == MouseButtons.Right)
            { treeView1.SelectedNode = e.Node; }
        }

       
    }
}
