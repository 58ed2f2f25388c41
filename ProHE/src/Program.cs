/*
 * Starts the application and holds its process-wide state. Main calls instantiateMe, which loads
 * folder paths from a text file beside the executable, rewrites three OLE DB connection strings in
 * the application config to point into the database folder, and then takes the shared connections
 * from ConnectDb. The protection check must return something other than "INVALID" before the main
 * MDI form runs. The remaining static helpers filter TextBox input, fill ComboBoxes from queries,
 * count query rows, clamp integers, return fixed split tables, check input for blanks or special
 * characters, and convert values between the unit names that setunits stores. Several helpers
 * share mutable static fields, such as the data readers and the two list buffers, so what one call
 * returns can change on the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Data.OleDb;
using System.Windows;
using System.Data;
using PROPIPE_STDLINKCODE;
using System.Configuration;
using System.Data.Common;
using QuaneVik;
using System.Diagnostics.Eventing;

namespace ProHE
{
    /// <summary>
    /// A static class whose state is all public static fields; any code can read or write them, and
    /// nothing here locks them.
    /// </summary>
    static class Program
    {
        public static string str_UF_Model = "";
        /// <summary>
        /// Replaced by each fillSchedule call with the reader over the whole pipe-schedule table.
        /// </summary>
        public static DbDataReader Dr_lvw = null;
        public static DbDataReader Dr_lvw1 = null;
        public static bool p_blnNewProject = false;
        public static bool p_blnOpenProject = false;
        public static bool p_blnCopyProject = false;
        public static string strunitsset;
        /// <summary>
        /// Set by setunits; names without the _d suffix are the keys the getNew...Val converters
        /// compare against, and names with _d are display labels.
        /// </summary>
        public static string str_flow_unit;
        public static string str_flow_unit_d;
        public static string str_Pressure_unit;
        public static string str_Temperature_unit;
        public static string str_flux_unit;
        public static string str_flux_unit_d;
        public static string str_lit_unit;
        public static string str_lit_unit_d;
        public static string str_lph_unit;
        public static string str_Aflow_unit_d;
        public static int p_intClientID;                      //Store Client ID
        public static string p_strClientCode;                 //Store Client Code
        public static int p_intprojID;                        //Store CurrentProject ID
        public static string strProjectCode;           //Store Current Project Code
        public static string p_strWhichEquip;                 //Store Which Equipment Case for Check Which Proj Files Access
        public static string p_strEquipKey;                   //Store Selected Eqp Name that Store File Name in Proj DB
        public static int p_intCurrEquipID;                   //Store Selected Eqp ID from Proj DB
        public static bool p_blnAddedNewEquip;                //Store Whether added New Equip in this process
        /// <summary>
        /// getDBConnection fills these three: Project from gcnPROJECT, Global from gcnMASTER and
        /// Master from gcnMASTER_Client.
        /// </summary>
        public static DbConnection p_objCon_Master;           //Database Connection
        public static DbConnection p_objCon_Global;           //Database Connection
        public static DbConnection p_objCon_Project;          //Database Connection
        public static int p_intCurrProjID;                    //Store Current Project ID from Proj DB
        public static ConnectDb p_objstdlnk;                     //std link - CAD
        public static string p_strseletedNodetext;            //Store Selected Node in TreeView
        public static MytreeStructure objTreeStruct = new MytreeStructure();
        /// <summary>
        /// Set by getPath; each path ends in a backslash, so a file name can be appended directly,
        /// as in p_strDatabasePath + "Master_BEM.mdb".
        /// </summary>
        public static string p_strMainPath;
        public static string p_strDatabasePath;
        public static string p_strOutPutPath;
        public static string p_strCommonFilesPath;
        /// <summary>
        /// Derived in getPath as p_strMainPath + SOFT\CAD\UNP\, and derived again when the path
        /// file is rewritten.
        /// </summary>
        public static string p_strlspPath;
        public static string p_strtag;
        public static bool find_lock_check = true;
        public static int p_dblInsideDiaID;
        public static double p_dblInsideDia;
        public static string p_strLoginImgPath;
        /// <summary>
        /// Reused buffers: rowlisted and collisted clear and refill these and return the same
        /// object, so a list kept from one call changes on the next.
        /// </summary>
        public static ArrayList rowlist = new ArrayList();
        public static ArrayList collist = new ArrayList();
        /// <summary>
        /// Created in check_lock on every start-up, before the main form runs.
        /// </summary>
        public static clsProtection clsLock = null;
        public static string alert1 = "";
        public static string alert2 = "";
        public static string alert3 = "";
        public static double calLSI;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
          // Runs before the protection check, so a missing path file or config entry throws here,
          // before any window exists.
          instantiateMe();
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);
          // Only the exact string "INVALID" stops start-up; any other result lets the main form
          // run.
          if (check_lock() == "INVALID")
          {
            return;
          }
          Application.Run(new mdiMain());
        }

        /// <summary>
        /// Returns whatever check_protection_indi_mode gives for the arguments below, starting from
        /// "INVALID" as the default; Main compares the result against "INVALID".
        /// </summary>
        private static string check_lock()
        {
          string retDecrypt_pOrg = "INVALID";
          bool active_lock = true;

          clsLock = new clsProtection();
          if(active_lock)
          {
            // 1 and 0 is assumed as a value for individual and concurrent access respectively
            retDecrypt_pOrg = clsLock.check_protection_indi_mode(1, "ProED");
          }
          if (!active_lock)
          {
            retDecrypt_pOrg = "VALID";
          }

          return retDecrypt_pOrg;
        }


        #region Constructor
        /// <summary>
        /// The order matters: getPath sets p_strDatabasePath, which changeConfigFile uses to build
        /// the connection strings, and getDBConnection runs only after the config has been saved
        /// and refreshed.
        /// </summary>
        public static void instantiateMe()
        {
            getPath();
            changeConfigFile();
            getDBConnection();
        }

       /// <summary>
       /// Overwrites three named entries in the executable's config file. Each name must already
       /// exist in connectionStrings; otherwise the indexer returns null and the assignment throws.
       /// </summary>
       public static void changeConfigFile()
        {
            Configuration configObj = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringsSection csSection = (ConnectionStringsSection)configObj.GetSection("connectionStrings");
            // Example: a database path of E:\ProHE\DB\ gives Data
            // Source=E:\ProHE\DB\Master_BEM.mdb.
            csSection.ConnectionStrings["Master_GARRINIXConnectionString"].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.p_strDatabasePath + "Master_BEM.mdb";
            csSection.ConnectionStrings["Master_InventiveConnectionString"].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.p_strDatabasePath + "Master_Global.mdb";
            csSection.ConnectionStrings["Projects_GARRINIXConnectionString"].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.p_strDatabasePath + "Project_BEM.mdb";
            // Save writes the changed file to disk, and RefreshSection makes the next
            // ConfigurationManager read of connectionStrings load the saved values instead of the
            // cached ones.
            configObj.Save();
            ConfigurationManager.RefreshSection("connectionStrings");
        }

       
        /// <summary>
        /// Create Connection
        /// </summary>
        public static void getDBConnection()
        {
            // The three static connection fields hold references to the objects that this
            // ConnectDb instance exposes.
            p_objstdlnk = new ConnectDb();
            p_objCon_Project = p_objstdlnk.gcnPROJECT;
            p_objCon_Global = p_objstdlnk.gcnMASTER;
            p_objCon_Master = p_objstdlnk.gcnMASTER_Client;
        }


        /// <summary>
        /// Reads four paths, in order main, database, output and common files, from a text file in
        /// the startup folder. When the drive root of the startup folder differs from the root of
        /// the main path, it rewrites the file so that all four paths use the startup root, and
        /// then reads it again.
        /// </summary>
        public static void getPath()
        {
          string returnPath = Application.StartupPath;
          // The file needs four lines; a missing line reads as null, and null + "\" yields just
          // "\".
          using (StreamReader sR = new StreamReader(returnPath + "\\ProHE2014_pathfile.txt"))
          {
            Program.p_strMainPath = sR.ReadLine() + @"\";
            Program.p_strDatabasePath = sR.ReadLine() + @"\";
            Program.p_strOutPutPath = sR.ReadLine() + @"\";
            Program.p_strCommonFilesPath = sR.ReadLine() + @"\";
            Program.p_strlspPath = Program.p_strMainPath + @"SOFT\CAD\UNP\";
          }


          string EXEPath = Path.GetPathRoot(returnPath);
          string EXSPath = Path.GetPathRoot(p_strMainPath);
          // Example: the executable runs from E:\App while the file says D:\ProHE, so the roots
          // E:\ and D:\ differ and the file is rewritten.
          if (Path.GetPathRoot(returnPath) != Path.GetPathRoot(p_strMainPath))
          {
            // The trailing backslash is removed before writing because the re-read below adds one;
            // without this step, every path would come back ending in two backslashes.
            if (p_strMainPath.Substring(p_strMainPath.Length - 1) == @"\") p_strMainPath = p_strMainPath.Remove(p_strMainPath.Length - 1);
            if (p_strDatabasePath.Substring(p_strDatabasePath.Length - 1) == @"\") p_strDatabasePath = p_strDatabasePath.Remove(p_strDatabasePath.Length - 1);
            if (p_strOutPutPath.Substring(p_strOutPutPath.Length - 1) == @"\") p_strOutPutPath = p_strOutPutPath.Remove(p_strOutPutPath.Length - 1);
            if (p_strCommonFilesPath.Substring(p_strCommonFilesPath.Length - 1) == @"\") p_strCommonFilesPath = p_strCommonFilesPath.Remove(p_strCommonFilesPath.Length - 1);

            FileInfo linkFile = new FileInfo(returnPath + "\\ProHE2014_pathfile.txt");
            using (TextWriter writeFile = new StreamWriter(linkFile.Open(FileMode.Truncate)))
            {
                // Replace swaps every occurrence of the old root, so D:\ProHE is written as
                // E:\ProHE.
                writeFile.WriteLine(p_strMainPath.Replace(EXSPath, EXEPath));
                writeFile.WriteLine(p_strDatabasePath.Replace(EXSPath, EXEPath));
                writeFile.WriteLine(p_strOutPutPath.Replace(EXSPath, EXEPath));
                writeFile.WriteLine(p_strCommonFilesPath.Replace(EXSPath, EXEPath));
            }
            // Reads the rewritten file so that the static fields hold the new roots with their
            // trailing backslash restored.
            using (StreamReader sR = new StreamReader(returnPath + "\\ProHE2014_pathfile.txt"))
            {
              Program.p_strMainPath = sR.ReadLine() + @"\";
              Program.p_strDatabasePath = sR.ReadLine() + @"\";
              Program.p_strOutPutPath = sR.ReadLine() + @"\";
              Program.p_strCommonFilesPath = sR.ReadLine() + @"\";
              Program.p_strlspPath = Program.p_strMainPath + @"SOFT\CAD\UNP\";
            }
          }
        }


        #endregion

        #region Character Checking attached with Textbox

        /// <summary>
        /// KeyPress filter: backspace (char 8) and digits pass, and every other key is rejected. A
        /// '.' is then let through only when the text has no '.' yet, so "12" accepts it and "12.5"
        /// does not. The check looks at the whole text, so a selected '.' that would be typed over
        /// still blocks a new one. A minus sign is always rejected.
        /// </summary>
        public static void OnlyNumeric(TextBox textbox, KeyPressEventArgs e)
        {
            bool  isNumber = false;
            string currentText = textbox.Text;
     
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
                isNumber = true;
            }
            else
            {
                e.Handled = true;
            }
        
            // isNumber is false only for backspace and rejected keys, and '.' always falls into
            // the rejected case before this test.
            if (!isNumber && e.KeyChar.ToString() == ".")
            {
                if (currentText.IndexOf('.') == -1)
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Same first pass as OnlyNumeric; a '.' is rejected by that pass and stays rejected
        /// whether or not the text already has one, so only digits and backspace get through.
        /// </summary>
        public static void OnlyNumericInt(TextBox textbox, KeyPressEventArgs e)
        {
            bool isNumber = false;
            string currentText = textbox.Text;

            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
                isNumber = true;
            }
            else
            {
                e.Handled = true;
            }

            if (!isNumber && e.KeyChar.ToString() == ".")
            {
                if (currentText.IndexOf('.') == -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Change handler: if the new text does not parse as an int, it deletes the character just
        /// before the caret, on the assumption that it was the one just typed. A lone "-" is
        /// accepted so that a negative number can be started. Values beyond the Int32 range also
        /// fail, so "99999999999" loses its last typed digit.
        /// </summary>
        public static void validateTextInteger(object sender, EventArgs e)
        {
            TextBox objTextBox = (TextBox)sender;
            try
            {
                if (objTextBox.Text != "-")
                int.Parse(objTextBox.Text);
            }
            catch (Exception)
            {
                try
                {
                    // For empty text the caret is at 0, so Remove(-1, 1) throws; the inner catch
                    // swallows it and the box stays empty.
                    int cursorPos = objTextBox.SelectionStart - 1;
                    objTextBox.Text = objTextBox.Text.Remove(cursorPos, 1);
                    objTextBox.SelectionStart = cursorPos;
                    objTextBox.SelectionLength = 0;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same pattern as validateTextInteger, but it uses double.Parse with the current culture
        /// and also rejects any comma, even when that culture parses "1,5" as a number.
        /// </summary>
        public static void validateTextDouble(object sender, EventArgs e)
        {
            // A prepared exception that is thrown only to reach the shared removal code in the
            // catch block.
            Exception ex = new Exception();
            TextBox objTextBox = (TextBox)sender;
            try
            {
                if (objTextBox.Text != "-")
                {
                    double.Parse(objTextBox.Text);
                    if (objTextBox.Text.Contains(","))
                        throw ex;
                }
            }
            catch (Exception)
            {
                try
                {
                    int cursorPos = objTextBox.SelectionStart - 1;
                    objTextBox.Text = objTextBox.Text.Remove(cursorPos, 1);
                    objTextBox.SelectionStart = cursorPos;
                    objTextBox.SelectionLength = 0;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Removes the character before the caret whenever the text contains any digit. Example:
        /// "ab1" with the caret at 3 becomes "ab". Only one character is removed per change, so
        /// pasted text with several digits keeps all but one.
        /// </summary>
        public static void validateTextCharacter(object sender, EventArgs e)
        {
            TextBox objTextBox = (TextBox)sender;
            try
            {
                char[] characters = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

                if (textContainsUnallowedCharacter(objTextBox.Text, characters))
                {
                    int cursorPos = objTextBox.SelectionStart - 1;
                    objTextBox.Text = objTextBox.Text.Remove(cursorPos, 1);
                    objTextBox.SelectionStart = cursorPos;
                    objTextBox.SelectionLength = 0;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This returns true as soon as any listed character appears in text. An empty list always
        /// gives false.
        /// </summary>
        public static bool textContainsUnallowedCharacter(string text, char[] UnallowedCharacters)
        {
            // Example: "a-b" with the list {'-'} returns true at i = 0.
            for (int i = 0; i < UnallowedCharacters.Length; i++)
            {
                if (text.Contains(UnallowedCharacters[i].ToString()))
                    return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Fills the combo with every schedule column, from the fourth column on, that has at least
        /// one nonzero row, followed by a fixed list of thickness entries.
        /// </summary>
        public static void fillSchedule(ComboBox cmb, int pipesize)
        {
            string i_ColName;
            string colname=string.Empty;
            int columnaval = 0;
            string Str_Qry1 = @"SELECT * FROM tblGlobal_PipeSchedule_Th";
            Dr_lvw = MyTest.GetDataReader_old(Program.p_objCon_Global, Str_Qry1);

            if (Dr_lvw != null)
            {
                // Columns 0 to 2 are skipped; only the columns from index 3 on are treated as
                // schedules.
                for (int i = 3; i <= Dr_lvw.FieldCount - 1; i++)
                {
                    i_ColName = Dr_lvw.GetName(i);

                    // The column name is placed into the SQL text as it is, and the query counts
                    // the rows where that column is nonzero.
                    string sqlschdule = "SELECT " + i_ColName + " FROM tblGlobal_PipeSchedule_Th WHERE " + i_ColName + "<>0";
                    int ic_thk = GetRecordCount(Program.p_objCon_Global, sqlschdule);
                    if (ic_thk != 0)
                    {
                        columnaval = columnaval + 1;
                        if (columnaval == 1)
                        {

                            colname = i_ColName;
                        }
                        else
                        {
                            colname = colname + "\t" + i_ColName;
                        }
                    }

                }

                }

            cmb.Items.Clear();
            // When no column qualifies, colname is empty and Split returns one empty string, so
            // the combo gets a blank first item.
            string[] str_ColName = colname.Split('\t');
            for (int i = 0; i <= str_ColName.GetUpperBound(0); i++)
            {
                cmb.Items.Add(str_ColName[i]);
                // Set on every pass, so the first schedule column ends up selected.
                cmb.SelectedIndex = 0;
            }
            // These thickness entries are added after the schedule columns in every case.
            cmb.Items.Add("3 Thk.");
            cmb.Items.Add("4 Thk.");
            cmb.Items.Add("5 Thk.");
            cmb.Items.Add("6 Thk.");
            cmb.Items.Add("8 Thk.");
            cmb.Items.Add("10 Thk.");
            cmb.Items.Add("12 Thk.");
            cmb.Items.Add("14 Thk.");
            cmb.Items.Add("16 Thk.");
            cmb.Items.Add("18 Thk.");
        }


        /// <summary>
        /// Counts the rows a query returns by reading them all. Returns 0, after a message box,
        /// when the connection cannot be opened.
        /// </summary>
        public static int GetRecordCount(DbConnection dbCon, String SqlQry)
        {
            int iCount = 0;
            DbCommand DbCmd = null;

            if (null != dbCon)
            {
                DbCmd = dbCon.CreateCommand();
            }

            DbDataReader dbReader = null;

            DbCmd.CommandText = SqlQry;
            // The connection is opened only when it is closed or broken. If opening fails, a
            // message is shown and the count is 0.
            if (dbCon.State == ConnectionState.Closed || dbCon.State == ConnectionState.Broken)
            {
                try
                {
                    dbCon.Open();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Please check server Connection");
                    return iCount;
                }
            }
            // Errors raised while reading are swallowed, and the count reached so far is returned.
            // The reader and command are disposed in finally, and the connection stays open for
            // later calls.
            using (dbReader = DbCmd.ExecuteReader())
            {
                int fieldCnt;
                int rowCnt = 0;
                try
                {
                    fieldCnt = 0;
                    rowCnt = 0;
                    if (dbReader.HasRows)
                    {
                        while (dbReader.Read())
                        {
                            //*- for version with having row data problem
                            fieldCnt = dbReader.FieldCount - 1;
                            rowCnt = rowCnt + 1;
                        }
                    }
                }
                catch (Exception e1)
                {
                }
                finally
                {
                    if (null != dbReader)
                    {
                        dbReader.Dispose();
                    }
                    if (DbCmd != null)
                    {
                        DbCmd.Dispose();
                    }
                }
                iCount = rowCnt;

            }

            return iCount;
        }

        /// <summary>
        /// Parses _Data and clamps the result into [_MinVal, _MaxVal], showing a message when it
        /// clamps. Example: ("25", 0, 1, 20) returns 20 with a message. Null gives _DefaultVal
        /// without a message.
        /// </summary>
        public static int ValidateInt(object _Data, int _DefaultVal, int _MinVal, int _MaxVal)
        {
            int returnVal = _DefaultVal;

            try
            {
                if (_Data != null)
                {
                    returnVal = Int32.Parse(_Data.ToString());
                    if (returnVal < _MinVal)
                    {
                        returnVal = _MinVal;
                        MessageBox.Show("Enter Proper Values");
                    }
                    else if (returnVal > _MaxVal)
                    {
                        returnVal = _MaxVal;
                        MessageBox.Show("Enter Proper Values");
                    }
                }
            }
            catch (Exception exp)
            {
                returnVal = _DefaultVal;
                // A parse failure, such as "abc", is only written to the console and gives
                // _DefaultVal, with no message box.
                Console.WriteLine("Error : " + exp.Message);
            }
            return returnVal;
        }

        /// <summary>
        /// Returns a fixed split of Data into parts that sum to Data: one part for 5 to 8, two
        /// parts for 9 to 15. Example: 13 gives [6, 7]. Any other value gives an empty list.
        /// </summary>
        public static ArrayList rowlisted(int Data)
        {
            rowlist.Clear();
            int i = Data;
            int ctes = 5;
            int ctee = 15;
            if ((i >= ctes) || (i <= ctee))
            {
                if (i == 5)
                {
                    rowlist.Add(5);
                }
                if (i == 6)
                {
                    rowlist.Add(6);
                }
                if (i == 7)
                {
                    rowlist.Add(7);
                }
                if (i == 8)
                {
                    rowlist.Add(8);
                }
                if (i == 9)
                {
                    rowlist.Add(6);
                    rowlist.Add(3);
                }
                if (i == 10)
                {
                    rowlist.Add(7);
                    rowlist.Add(3);
                }
                if (i == 11)
                {
                    rowlist.Add(7);
                    rowlist.Add(4);
                }
                if (i == 12)
                {
                    rowlist.Add(8);
                    rowlist.Add(4);
                }
                if (i == 13)
                {
                    rowlist.Add(6);
                    rowlist.Add(7);
                }
                if (i == 14)
                {
                    rowlist.Add(7);
                    rowlist.Add(7);
                }
                if (i == 15)
                {
                    rowlist.Add(8);
                    rowlist.Add(7);
                }
            }
            return rowlist;
        }

        /// <summary>
        /// Returns a fixed split of Data into parts of 3 or 4 that sum to Data (5 gives 3, 2). The
        /// count grows by one every four values: two parts for 5 to 8, up to nine parts for 33 to
        /// 36. Example: 13 gives [3, 3, 4, 3]. Values outside 5 to 36 give an empty list.
        /// </summary>
        public static ArrayList collisted(int Data)
        {
            collist.Clear();
            int i = Data;
            int ctes = 5;
            int ctee = 36;
            if ((i >= ctes) || (i <= ctee))
            {
                if (i == 5)
                {
                    collist.Add(3);
                    collist.Add(2);
                }
                if (i == 6)
                {
                    collist.Add(3);
                    collist.Add(3);
                }
                if (i == 7)
                {
                    collist.Add(4);
                    collist.Add(3);
                }
                if (i == 8)
                {
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 9)
                {
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(3);
                }
                if (i == 10)
                {
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(3);
                }
                if (i == 11)
                {
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                }
                if (i == 12)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 13)
                {
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(3);
                }
                if (i == 14)
                {
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                }
                if (i == 15)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                }

                if (i == 16)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 17)
                {
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                }
                if (i == 18)
                {
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                }
                if (i == 19)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 20)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 21)
                {
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                }
                if (i == 22)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 23)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 24)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 25)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 26)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 27)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 28)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 29)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 30)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 31)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 32)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 33)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 34)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);

                }
                if (i == 35)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(3);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
                if (i == 36)
                {
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                    collist.Add(4);
                }
            }
            return collist;
        }

        /// <summary>
        /// Appends " WHERE " plus the condition only when the condition is not blank, then binds
        /// the rows through SetReaderToCmb, so the query must return an ID column.
        /// </summary>
        public static void FillCombo(DbConnection dbcon, string m_strQry, string strField, ComboBox cmb, string whereCond = "", int setindex = 0)
        {
            IDataReader Reader = null;
            string Qry = m_strQry;
            if (whereCond.Trim().Length > 0)
            {
                Qry = Qry + " WHERE " + whereCond;
            }
            Reader = MyTest.GetDataReader(dbcon, Qry);
            SetReaderToCmb(Reader, cmb, strField, setindex);
        }

        /// <summary>
        /// Returns one field value found with the given condition. When val is set, it is wrapped
        /// around the field as a function, for example "MAX" gives SELECT MAX(fld) AS fld. Returns
        /// "" when there are no rows and "NIL" when no reader comes back.
        /// </summary>
        public static string retFindFldVal(DbConnection dbcon, string strTblName, string strFindFld, string strWhrCond, string val = "")
        {
            IDataReader Reader = null;
            string QryStr = "";
            string retval = "";
            // The whole condition is upper-cased, including any quoted text inside it.
            strWhrCond = " WHERE " + strWhrCond.ToUpper();
            if (val != "")
            {
                QryStr = "SELECT " + val + "(" + strFindFld + ") AS " + strFindFld + " FROM " + strTblName + strWhrCond;
            }
            else
                QryStr = "SELECT " + strFindFld + " FROM " + strTblName + strWhrCond;

            Reader = MyTest.GetDataReader(dbcon, QryStr);
            if (Reader != null)
            {
                while (Reader.Read())
                {
                    // When several rows match, the last row read wins.
                    retval = Reader[strFindFld].ToString();
                }
                Reader.Close();
            }
            else
            {
                retval = "NIL";
            }
            return retval;
        }

        /// <summary>
        /// This binds the rows as NameValue items, using cmbColName for display and the ID column
        /// as the value. The ID column must convert to an int, or the conversion throws.
        /// </summary>
        public static void SetReaderToCmb(IDataReader Reader, ComboBox cmb, string cmbColName, int setindex = 0)
        {
            cmb.Items.Clear();
            if (Reader != null)
            {
                ArrayList obj_list = new ArrayList();
                while (Reader.Read())
                {
                    // Convert.ToInt32 on the ID string throws on a blank or non-numeric ID, which
                    // stops the binding.
                    obj_list.Add(new NameValue(Reader[cmbColName].ToString(), Convert.ToInt32(Reader["ID"].ToString())));
                }
                if (Reader != null)
                {
                    cmb.DataSource = obj_list;
                    cmb.DisplayMember = "NameMember";
                    cmb.ValueMember = "ValueMember";
                    // A nonzero setindex leaves the combo with no selection; zero selects the
                    // first item.
                    if (setindex != 0)
                    {
                        Reader.Close();
                        cmb.SelectedIndex = -1;
                    }
                    else
                    {
                        Reader.Close();
                        cmb.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first item whose ValueMember equals intCmbID. When none matches, the
        /// selection is left as it was. Every item must be a NameValue, as SetReaderToCmb adds
        /// them, or the cast throws.
        /// </summary>
        public static void getCmbVal(ComboBox cmb, int intCmbID)
        {
            for (int iCmbVal = 0; iCmbVal <= cmb.Items.Count - 1; iCmbVal++)
            {
                NameValue objNameVal = (NameValue)cmb.Items[iCmbVal];
                if (objNameVal.ValueMember == intCmbID)
                {
                    cmb.SelectedIndex = iCmbVal;
                    return;
                }
            }

        }

        /// <summary>
        /// Returns true, after a message box, when the text holds any character other than a letter
        /// or digit, a space included. Example: "AB 12" returns true and "AB12" returns false.
        /// Empty text returns false.
        /// </summary>
        public static bool checkSpecialChar(string textBoxVal)
        {
            bool retVal = false;
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(textBoxVal, @"[^a-z0-9]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Here we check the Match instance.
            if (match.Success)
            {
                retVal = true;
                MessageBox.Show("Project Code not Contain  Special Charactor or space ");
            }
            return retVal;
        }

        /// <summary>
        /// Checks only the direct child controls, so TextBoxes inside panels or group boxes are
        /// skipped. It stops at the first empty TextBox, shows its Tag in the message and focuses
        /// it. It returns false only when at least one TextBox exists and every one checked has
        /// text; a form with no TextBox returns true.
        /// </summary>
        public static bool txtIsEmpty(Form frm)
        {
            bool retVal = true;
            foreach (Control item in frm.Controls)
            {
                if (item is TextBox)
                {
                    if (string.IsNullOrEmpty(item.Text))
                    {
                        retVal = true;
                        MessageBox.Show(item.Tag + " Cannot Be Empty");
                        item.Focus();
                        break;
                    }
                    else retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Same rules as the Form overload, applied to the group box's direct children.
        /// </summary>
        public static bool txtIsEmpty(GroupBox grp)
        {
            bool retVal = true;
            foreach (Control item in grp.Controls)
            {
                if (item is TextBox)
                {
                    if (string.IsNullOrEmpty(item.Text))
                    {
                        retVal = true;
                        MessageBox.Show(item.Tag + " Cannot Be Empty");
                        item.Focus();
                        break;
                    }
                    else retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Like the other converters, this matches exact, case-sensitive unit names; any other pair
        /// just rounds the value to 2 decimals. Example: (10, "gph", "lph") gives 37.8541, rounded
        /// to 37.85.
        /// </summary>
        public static double getNewlphVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "gph" & unit_New == "lph")) dblreturnval = Math.Round(dblval * 3.78541, 2);
            if ((unit_old == "lph" & unit_New == "gph")) dblreturnval = Math.Round(dblval * 0.264172, 2);
            return dblreturnval;
        }
        /// <summary>
        /// Example: (1000, "gallons", "m3") gives 3.78541, rounded to 3.79.
        /// </summary>
        public static double getNewlitVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "gallons" & unit_New == "m3")) dblreturnval = Math.Round(dblval * 0.00378541, 2);
            if ((unit_old == "m3" & unit_New == "gallons")) dblreturnval = Math.Round(dblval * 264.172, 2);
            return dblreturnval;
        }

        /// <summary>
        /// Example: (10, "GFD", "Lm2H") gives 17.01.
        /// </summary>
        public static double getNewFluxVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "GFD" & unit_New == "Lm2H")) dblreturnval = Math.Round(dblval * 1.701, 2);
            if ((unit_old == "Lm2H" & unit_New == "GFD")) dblreturnval = Math.Round(dblval * 0.588, 2);
            return dblreturnval;
        }


        /// <summary>
        /// Example: 10 gpm gives 2.27 m3/hr, and converting back gives 2.27 × 4.402868 = 9.99451,
        /// rounded to 9.99. The rounding means a round trip does not return the exact start value.
        /// </summary>
        public static double getNewFlowVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "gpm" & unit_New == "m3/hr")) dblreturnval = Math.Round(dblval * 0.2271247, 2);
            if ((unit_old == "m3/hr" & unit_New == "gpm")) dblreturnval = Math.Round(dblval * 4.402868, 2);
            return dblreturnval;
        }

        /// <summary>
        /// Uses the same unit names as getNewFlowVal but different factors. Example: (10, "gpm",
        /// "m3/hr") gives 16.97793, rounded to 16.98.
        /// </summary>
        public static double getNewAirFlowVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "gpm" & unit_New == "m3/hr")) dblreturnval = Math.Round(dblval * 1.697793, 2);
            if ((unit_old == "m3/hr" & unit_New == "gpm")) dblreturnval = Math.Round(dblval * 0.589, 2);
            return dblreturnval;
        }

        public static double getNewPressureVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "psig" & unit_New == "bar")) dblreturnval = Math.Round(dblval * 0.06894757, 2);
            if ((unit_old == "bar" & unit_New == "psig")) dblreturnval = Math.Round(dblval * 14.50377, 2);
            return dblreturnval;
        }

        /// <summary>
        /// 5.0 / 9.0 keeps the division in floating point. Example: 100 celsius gives 212, and 212
        /// fahrenheit gives 100.
        /// </summary>
        public static double getNewTempVal(double dblval, string unit_old, string unit_New)
        {
            double dblreturnval;
            dblreturnval = Math.Round(dblval, 2);
            if ((unit_old == "celsius" & unit_New == "fahrenheit")) dblreturnval = Math.Round((dblval * 1.8) + 32, 2);
            if ((unit_old == "fahrenheit" & unit_New == "celsius")) dblreturnval = Math.Round((dblval - 32) * (5.0 / 9.0), 2);
            return dblreturnval;
        }

        /// <summary>
        /// Sets the unit fields only when strunits matches one of the two labels exactly, spacing
        /// included; any other string leaves the previous units in place.
        /// </summary>
        public static void setunits(string strunits)
        {
            if (strunits == "Flow : gpm        Pressure : psig       Temp : °F")
            {
                // These keys are the exact names the converters test, so passing str_flow_unit as
                // unit_old to getNewFlowVal matches a branch there.
                str_flow_unit = "gpm"; str_Pressure_unit = "psig"; str_Temperature_unit = "fahrenheit"; str_flux_unit = "GFD"; str_lit_unit = "gallons"; str_lph_unit = "gph";
                str_flow_unit_d = "gpm"; str_Aflow_unit_d = "CFM"; str_flux_unit_d = "GFD"; str_lit_unit_d = "gallons";
            }
            else if (strunits == "Flow : m3/hr      Pressure : bar        Temp : °C")
            {
                str_flow_unit = "m3/hr"; str_Pressure_unit = "bar"; str_Temperature_unit = "celsius"; str_flux_unit = "Lm2H"; str_lit_unit = "m3"; str_lph_unit = "lph";
                str_flow_unit_d = "m³/h"; str_Aflow_unit_d = "m³/h"; str_flux_unit_d = "Lm²H"; str_lit_unit_d = "m³";
            }
        }
    }
}
