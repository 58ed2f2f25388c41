/*
 * Builds WinForms views of project data from OleDb readers returned by MyTest.GetDataReader_old.
 * It fills a project ListView, builds a TreeView of project nodes with equipment and
 * report-section nodes under the current project, and builds comma-separated lists of equipment
 * names. Several methods share the static readers Program.Dr_lvw and Dr_lvw1 and the static
 * strEquipNm, so calls that use them must not overlap. Tree nodes are found by their Name keys. A
 * key has the form projectCode#projectID#projectID and is extended with #equipmentID and then
 * #sectionIndex, and addNewNodeToTree looks up the parent by that key.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using PROPIPE_STDLINKCODE;



namespace ProHE
{
    class MytreeStructure
    {
        public static string Login_Ok = null;
        public int p_intprojID;
        public bool p_blnAddedNewEquip = false;

        /// <summary>
        /// Returns the ID of the client row flagged as the current database; true.ToString() puts
        /// the text True into the query. When several rows are flagged the last one read wins, and
        /// when none is flagged the result is 0.
        /// </summary>
        public int getCurClientID1()
        {
            string strQuery = "";
            int intClientID = 0;
            strQuery = "SELECT ID FROM tblGlobal_ClientList WHERE blnCurrentDB =" + true.ToString();
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Global, strQuery))
            {
                while (Program.Dr_lvw.Read())
                {
                    if (Program.Dr_lvw != null)
                    {
                        intClientID = (int)Program.Dr_lvw["ID"];

                    }
                }
            }
            Program.Dr_lvw = null;
            return intClientID;
        }
        public void Show_Message(ToolStripLabel label1, string msg)
        {
            label1.Text = msg;
        }
        public static string strEquipNm = null;
        /// <summary>
        /// Appends the names of the current client's equipment to the static strEquipNm, separated
        /// by commas, looking up each ID with getEquipNm. The field is not reset here, so a call
        /// made after an earlier one extends the existing text.
        /// </summary>
        public void getEquipForClient()
        {
            DbDataReader rdr = null;
            string strSQl = "";
            strSQl = "SELECT intEquipID FROM tblGlobal_ClientEquip WHERE intClientID =" + getCurClientID1();
            using (rdr = MyTest.GetDataReader_old(Program.p_objCon_Global, strSQl))
            {
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        // The null test is true only while the field is still null; the other
                        // equipment methods set it to an empty string instead, which this branch
                        // treats as filled, so the text then starts with a comma.
                        if (strEquipNm == null)
                            strEquipNm += getEquipNm(Convert.ToInt32(rdr["intEquipID"]));
                        else
                            strEquipNm = strEquipNm + "," + getEquipNm(Convert.ToInt32(rdr["intEquipID"]));
                    }
                }
            }

        }

        /// <summary>
        /// Adds three columns and one row per record of strsql, read from the project connection;
        /// the query must return strProjectCode and ID columns. The columns are added again on
        /// every call.
        /// </summary>
        public void FillLstView(string strsql, ListView lst)
        {
            Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strsql);
            using (DbDataReader rdr = Program.Dr_lvw)
            {
                ColumnHeader colHead, colHeadCode, colHeadID;
                colHead = new ColumnHeader();
                colHead.Text = "Sr.No.";
                colHead.Name = "222";
                colHead.Width = 100;
                lst.Columns.Add(colHead);

                colHeadCode = new ColumnHeader();
                colHeadCode.Text = "Project Code";
                colHeadCode.Name = "223";
                colHeadCode.Width = 150;
                lst.Columns.Add(colHeadCode);

                colHeadID = new ColumnHeader();
                colHeadID.Text = "Project ID";
                colHeadID.Name = "224";
                // A width of 0 keeps the project ID in each row without showing it.
                colHeadID.Width = 0;
                lst.Columns.Add(colHeadID);
                int intSrNo = 0;

                if (Program.Dr_lvw != null)
                {
                    while (Program.Dr_lvw.Read())
                    {
                        intSrNo++;
                        string strSrNo = intSrNo.ToString();
                        string strProjectCode = Program.Dr_lvw["strProjectCode"].ToString();
                        string strProjectID = Program.Dr_lvw["ID"].ToString();
                        // The item text is the running serial number; the first subitem, added as
                        // the serial number, is then overwritten with the project code, and the ID
                        // goes in the second.
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = strSrNo;
                        lvi.SubItems.Add(strSrNo);
                        lvi.SubItems[1].Text = strProjectCode;
                        lvi.SubItems.Add(strProjectID);

                        lst.Items.Add(lvi);
                        // The first row is selected again and the list focused after every added
                        // row, so the first item ends up selected.
                        lst.Items[0].Selected = true;
                        lst.Select();


                    }

                }


            }

            Program.Dr_lvw = null;
        }


        /// <summary>
        /// Adds arychildnode[0] as a top-level node and every later entry as its child, each named
        /// by the key at the same index, so the key array needs at least as many entries. For each
        /// key equal to projectCode#projID#projID, the equipment nodes are added under it.
        /// </summary>
        public void myTreeStructure(TreeView tv, string[] arychildnode, string[] arychildNodeKeyval, int projID)
        {
            TreeNode root = new TreeNode();
            root.Text = "Project";
            root.Name = "PO";
            root.Tag = "PO";

            TreeNode childNode = new TreeNode();
            childNode.Text = arychildnode[0];
            childNode.Name = arychildNodeKeyval[0];

            int intChildCnt = arychildnode.Count();

            #region childnode

            for (int i = 1; i < intChildCnt; i++)
            {
                TreeNode childNode1 = new TreeNode();
                childNode1.Text = arychildnode[i];
                childNode1.Name = arychildNodeKeyval[i];

                childNode.Nodes.Add(childNode1);
            }
            tv.Nodes.Add(childNode);

            #endregion

            for (int i = 0; i < intChildCnt; i++)
            {
                string strChildvalue = (arychildNodeKeyval[i]);
                if (string.Equals(strChildvalue, Program.strProjectCode + "#" + (projID) + "#" + (projID)))

                    addAllRemaining_HENodes(tv);

            }
        }

        /// <summary>
        /// For each equipment row of the current project, adds a node named projectKey#ID under the
        /// project node, with the tag number as its text. It then adds one child for each report
        /// section that has a row for that equipment.
        /// </summary>
        public void addAllRemaining_HENodes(TreeView tv)
        {
            string[] arychildnode;
            string[] arychildTable;
            string strSectionNames = "Q SEP HOME,REPORT DETAILS";
            string strSectionTables = "tblProject_UF_MainDetails,tblProject_UF_REPORT_Details";
            
            string strEquipsql = "";
            string strSectionSql = "";

            // Uses Program.p_intprojID, not this class's field of the same name.
            strEquipsql = "select * from tblProject_HE_Basic_Details where intProjectID=" + Program.p_intprojID;
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Project, strEquipsql))
            {
                if (Program.Dr_lvw != null)
                {
                    while (Program.Dr_lvw.Read())
                    {
                        arychildnode = strSectionNames.Split(',');
                        arychildTable = strSectionTables.Split(',');

                        int intChildcnt = arychildnode.Count();
                        string strParentKey = Program.strProjectCode + "#" + (Program.p_intprojID) + "#" + (Program.p_intprojID);

                        string strChildvalue = strParentKey + "#" + Program.Dr_lvw["ID"].ToString();
                        addNewNodeToTree(strParentKey, strChildvalue, Convert.ToInt32(Program.Dr_lvw["ID"]), Program.Dr_lvw["strTagNumber"].ToString(), tv);
                        
                            int cnt = 0;
                            for (int i = 0; i < intChildcnt; i++)
                            {
                                strSectionSql = "select * from " + arychildTable[i] + " where intProjectID = " + Program.p_intprojID + " and int_EquipId = " + Program.Dr_lvw["ID"];
                                // Dr_lvw1 is opened for each section and closed once it is read.
                                Program.Dr_lvw1 = MyTest.GetDataReader_old(Program.p_objCon_Project, strSectionSql);
                                // cnt keeps pace with i only while every earlier section had a
                                // row, so the first section without a row ends the list. If
                                // tblProject_UF_MainDetails has no row, cnt stays 0 and REPORT
                                // DETAILS at i = 1 is skipped even when its own table has one.
                                if (Program.Dr_lvw1.Read() && cnt == i)
                                {
                                    strParentKey = Program.strProjectCode + "#" + Program.p_intprojID + "#" + Program.p_intprojID + "#" + Program.Dr_lvw["ID"].ToString();
                                    // Section nodes are named equipmentKey#index; for example,
                                    // REPORT DETAILS of equipment 12 in project 7 gives
                                    // code#7#7#12#1.
                                    strChildvalue = strParentKey + "#" + i.ToString();
                                    addNewNodeToTree(strParentKey, strChildvalue, i, arychildnode[i], tv);
                                    cnt++;
                                }
                                Program.Dr_lvw1.Close();

                            }

                    }
                }
            }
        }


        private void TreeView1_MouseLeftButtonUp(object sender, MeasureItemEventArgs e)
        {
            MessageBox.Show("ok");
        }



        /// <summary>
        /// Finds the first node anywhere in the tree whose Name equals strParentKey, selects it,
        /// and adds under it a node named strNodeName with strtag as both text and tag. If no node
        /// matches, nothing is added and the selection is left as it was.
        /// </summary>
        public void addNewNodeToTree(string strParentKey, string strNodeName, int i, string strtag, TreeView tv)
        {
            //  Search all Nodes first

            TreeNode newNode = new TreeNode();
            newNode.Text = strtag;
            newNode.Name = strNodeName;
            newNode.Tag = strtag;

            TreeNode[] foundNodes;
            foundNodes = tv.Nodes.Find(strParentKey, true);
            if (foundNodes.Length > 0)
            {
                // Select
                tv.SelectedNode = foundNodes[0];
                tv.SelectedNode.Nodes.Add(newNode);


            }


        }

        /// <summary>
        /// Rebuilds the static strEquipNm as a comma-separated list of every short equipment name
        /// and returns it. With no rows or no reader, it returns an empty string.
        /// </summary>
        public string getEquipForClient1_shortName()
        {
            DbDataReader rdr = null;
            string strSQl = "";
            strEquipNm = "";
            strSQl = "SELECT strShortEquipNm FROM tblGlobal_Equipments";
            using (rdr = MyTest.GetDataReader_old(Program.p_objCon_Global, strSQl))
            {
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        if (strEquipNm == "")
                            strEquipNm += rdr["strShortEquipNm"].ToString();
                        else
                            strEquipNm = strEquipNm + "," + rdr["strShortEquipNm"].ToString();
                    }
                }
                return strEquipNm;
            }
        }

         /// <summary>
         /// Works like getEquipForClient1_shortName but uses the full srEquipNm names, and it also
         /// overwrites the shared strEquipNm.
         /// </summary>
         public string getEquipForClient1_name()
        {
            DbDataReader rdr = null;
            string strSQl = "";
            strEquipNm = "";
            strSQl = "SELECT srEquipNm FROM tblGlobal_Equipments";
            using (rdr = MyTest.GetDataReader_old(Program.p_objCon_Global, strSQl))
            {
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        // The field was just set to an empty string, so the first name goes in
                        // without a comma.
                        if (strEquipNm == "")
                            strEquipNm += rdr["srEquipNm"].ToString();
                        else
                            strEquipNm = strEquipNm + "," + rdr["srEquipNm"].ToString();
                    }
                }
                return strEquipNm;
            }
        }


        /// <summary>
        /// Reads the client code of the row flagged as current, in the same way as getCurClientID1.
        /// The last matching row wins, and null is returned when no row matches.
        /// </summary>
        public string getCurClientCode()
        {
            string strQuery = "";
            string strClient_Code = null;
            strQuery = "SELECT strClient_Code FROM tblGlobal_ClientList WHERE blnCurrentDB =" + true.ToString();
            using (Program.Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Global, strQuery))
            {
                while (Program.Dr_lvw.Read())
                {
                    if (Program.Dr_lvw != null)
                    {
                        strClient_Code = Program.Dr_lvw["strClient_Code"].ToString();

                    }
                }
            }
            Program.Dr_lvw = null;
            return strClient_Code;
        }

        public string getEquipNm(int intequipID)
        {
            string strQuery = "";
            string strEquipName = null;
            strQuery = "SELECT srEquipNm FROM tblGlobal_Equipments WHERE ID =" + intequipID;
            // Queries the master connection, unlike the global connection used for the other
            // equipment lookups. It reads one row and returns its name, or null when there is none.
            using (Program.Dr_lvw1 = MyTest.GetDataReader_old(Program.p_objCon_Master, strQuery))
            {
                if (Program.Dr_lvw1 != null && Program.Dr_lvw1.Read())
                {
                    strEquipName = Program.Dr_lvw1["srEquipNm"].ToString();
                }
            }
            Program.Dr_lvw1 = null;
            return strEquipName;
        }


        public void addallremaingNodes_BAG()
        {
            string strBagHouseChildNode = "MOC,Other";
        }
    }
}
