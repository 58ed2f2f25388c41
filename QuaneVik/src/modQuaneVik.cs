/*
 * Keeps licence and seat-control state in static fields, with the routines that fill and check it.
 * A machine number comes from a drive's volume serial, raised by a number from an optional local
 * licence file. Check_proper_drive derives a code from that number and compares it with a stored
 * code file, may show an authorisation dialog, and can then compare today's date with a set end
 * date, recording the result as "0" or "1" in a log file. The seat routines find an Access (Jet)
 * database through a path file and add, count or delete rows of tbl_LoginID, keyed by
 * strDrive_Number and a mode string. Callers set the input fields first and read the results from
 * is_proper_Drive, Proper_date_check and Seats_valid_check.
 */
using System;
using System.Management;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace QuaneVik
{
    public static class modQUANEVIK
    {

        public static short m_intShowMessCheck;
        public static string m_strView_mode;
        public static short max_seats;
        /// <summary>
        /// Per-mode seat limits; Check_Indi_Seats picks one by the exact mode strings "3D", "PID",
        /// "CTR" and "ProED".
        /// </summary>
        public static short max_seats_3d;
        public static short max_seats_pid;
        public static short max_seats_ctr;
        public static short max_seats_proEd;

        /// <summary>
        /// lngDrive_Number is the dividend of the auth-code formula in Check_proper_drive;
        /// strDrive_Number is the LoginID written to and matched in tbl_LoginID, with null sent as
        /// an empty string.
        /// </summary>
        public static long lngDrive_Number;
        public static string strDrive_Number;
        /// <summary>
        /// Path of the path file; the seat routines set it before Read_Software_Paths opens it.
        /// </summary>
        public static string strFsFile;
        /// <summary>
        /// File name only; it is joined either to the assembly's folder (client codes EP and QA) or
        /// to the application base directory.
        /// </summary>
        public static string pathfile = "ProHE2014_pathfile.txt";
        /// <summary>
        /// Filled in this order from the first five lines of the path file by Read_Software_Paths;
        /// l_MainPath locates the login database.
        /// </summary>
        public static string l_MainPath, l_DbPath, l_JobsPath;
        public static string l_CommonPath, l_ClientPath;
        /// <summary>
        /// File whose first line must equal intAuthCode, written as a whole number, for the drive
        /// to pass.
        /// </summary>
        public static string strCodePathfile;
        static public string endclient_code;
        static public string client_code;
        /// <summary>
        /// When false, Check_proper_drive passes the drive without computing or comparing any code.
        /// </summary>
        public static bool auth_code_chek_req;
        public static bool is_lock;
        /// <summary>
        /// Divisor in the auth-code formula; zero makes the long division throw
        /// DivideByZeroException.
        /// </summary>
        public static long code_number;

        public static bool is_proper_id;
        public static bool is_proper_codes;
        public static bool is_proper_Date;
        /// <summary>
        /// Turns on the date check and its AcVisual.log bookkeeping inside Check_proper_drive.
        /// </summary>
        public static bool check_net_date;
        /// <summary>
        /// End of the licence period as day of month, month and four-digit year; Check_PC_Date
        /// compares today against these.
        /// </summary>
        public static int end_date;
        public static int end_month;
        public static int end_year;
        public static bool is_proper_Drive;
        /// <summary>
        /// Expected code derived from lngDrive_Number and code_number; kept after the call.
        /// </summary>
        public static double intAuthCode;
        /// <summary>
        /// Output of Check_PC_Date: true while today is on or before the end date.
        /// </summary>
        public static bool Proper_date_check;
        /// <summary>
        /// When true and the marker file is absent, l_MainPath must be a UNC path starting with \\.
        /// </summary>
        public static bool is_client_check;
        /// <summary>
        /// Output of the seat routines; false means the seat was refused or the installation was
        /// rejected.
        /// </summary>
        public static bool Seats_valid_check;

        /// <summary>
        /// Builds the machine number from a volume serial. With no letter it uses the drive of the
        /// application base directory, and a drive that is not ready gives -1. If LicenseSerial.txt
        /// exists in the base directory, its first line times 11111 is added. Example: serial
        /// 305419896 with the line "2" gives 305419896 + 22222 = 305442118. An empty or non-numeric
        /// first line makes long.Parse throw.
        /// </summary>
        public static long GetDriveSerialNumber(string DriveLetter = "")
        {
            long lngVol = 0;
            string strPath;
            string strLicFile;
            long lngChk = 0;



            DriveInfo di;
            if (DriveLetter != "") di = new DriveInfo(DriveLetter); 
            else di = new DriveInfo(AppDomain.CurrentDomain.BaseDirectory);
            if (di.IsReady)
            {
                // di.Name is a root such as "C:\"; GetVolumeSerial uses only its first character.
                lngVol = GetVolumeSerial(di.Name); ;
            }
            else
            {
                lngVol = -1;
            }
            lngChk = lngVol;
            // Check new license serial file

            strPath = AppDomain.CurrentDomain.BaseDirectory + "LicenseSerial.txt";
            if (File.Exists(strPath))
            {
                StreamReader objReader = new StreamReader(strPath);
                strLicFile = objReader.ReadLine();
                objReader.Close();
                lngChk = lngChk + (long.Parse(strLicFile) * 11111);
            }

            return lngChk;
        }

        /// <summary>
        /// Returns the ProcessorId of the first Win32_Processor instance, or an empty string when
        /// WMI returns none; a null property value makes ToString throw.
        /// </summary>
        public static string GetCPUid()
        {
            string retVal = string.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                retVal = mo.Properties["processorID"].Value.ToString();
                break;
            }
            return retVal;
        }
        
        /// <summary>
        /// Asks WMI for Win32_LogicalDisk with the DeviceID "&lt;letter&gt;:". An empty or null
        /// argument falls back to "C".
        /// </summary>
        public static long GetVolumeSerial(string strDriveLetter)
        {
            long lngRet = 0;
            if (strDriveLetter == "" || strDriveLetter == null) strDriveLetter = "C";
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter.ElementAt(0) + ":\"");
            disk.Get();
           
            string volumeSerial = disk["VolumeSerialNumber"].ToString();
            // The serial is eight hex digits; parsing it as int gives a negative value when the
            // top bit is set, and Math.Abs makes it positive. Example: "A1B2C3D4" parses to
            // -1582119980 and returns 1582119980. "80000000" makes Math.Abs throw
            // OverflowException.
            lngRet = Math.Abs(int.Parse(volumeSerial, System.Globalization.NumberStyles.HexNumber));
            return lngRet;
        }

        /// <summary>
        /// Reads the first five lines of strFsFile in a fixed order; a file with fewer lines leaves
        /// the later paths null. strFsFile must be set before the call.
        /// </summary>
        public static void Read_Software_Paths()
        {
            StreamReader sr1 = new StreamReader(strFsFile);
            l_MainPath = sr1.ReadLine();
            l_DbPath = sr1.ReadLine();
            l_JobsPath = sr1.ReadLine();
            l_CommonPath = sr1.ReadLine();
            l_ClientPath = sr1.ReadLine();
            sr1.Close();
        }
       
        /// <summary>
        /// Sets is_proper_Drive. The drive passes at once if the marker file under program files
        /// exists, or if no auth code is required. Otherwise the code file must match intAuthCode.
        /// When check_net_date is set, the date check must also pass, and its result is written to
        /// AcVisual.log under the folder named in the path file.
        /// </summary>
        public static void Check_proper_drive()
        {
            
            string CheckFilePath, strFileString, newFilePath = "\\AcVisual.log";
            FileStream objFS = null;
            double AuthCode;
            bool Internet_Status_Chk;
            bool Internet_Status_Chk1;

            if (code_number == 10000)
                CheckFilePath = "L:\\SOFT\\CAD\\UNP\\E-BOXES.FAS";
            else
                CheckFilePath = "X:\\common files\\PCE.ico";

            // This assignment decides the path actually tested; the presence of this marker file
            // skips every later check.
            CheckFilePath = "c:\\program files\\pathfile-mvcamc.txt";
            if (File.Exists(CheckFilePath))
            {
                is_proper_Drive = true;
            }
            else
            {
                if (auth_code_chek_req)
                {
                    // The division is integer division on longs, so it truncates before Floor.
                    // Example: 1234567 / 10000 = 123, so intAuthCode = 123 * 122 + 11270 = 26276,
                    // and the code file's first line must read "26276".
                    AuthCode = Math.Floor(Convert.ToDouble(lngDrive_Number / code_number));
                    intAuthCode = AuthCode * (AuthCode - 1) + 11270;
                    CheckFilePath = strCodePathfile;
                    is_proper_Drive = false;
                    if (File.Exists(CheckFilePath))
                    {
                        System.IO.StreamReader objSR;
                        objSR = new StreamReader(CheckFilePath);
                        strFileString = objSR.ReadLine();
                        objSR.Close();
                        // Format "0" drops any fraction, so the comparison is against the
                        // whole-number text only.
                        if (strFileString == intAuthCode.ToString("0")) is_proper_Drive = true;
                    }

                    if (is_proper_Drive == false)
                    {
                        // Only one client code gets the authorisation dialog; is_proper_Drive is
                        // read again after the dialog closes, before the return below.
                        if(client_code == "GARRINIX")
                        {
                            QuaneVik.frmAuthGARRINIX oplogin = new QuaneVik.frmAuthGARRINIX();
                            oplogin.ShowDialog();
                        }
                    }
                    else
                    {
                        Internet_Status_Chk = true;
                        Internet_Status_Chk1 = true;
                        is_proper_Drive = true;
                    }

                    if (is_proper_Drive == false) return;

                    if (endclient_code == "GARRINIX" || endclient_code == "HE" || endclient_code == "SEL" || endclient_code == "EP" || endclient_code == "QA" || endclient_code == "THM" )
                        newFilePath = "\\AcVisual.log";

                    if(check_net_date)
                    {
                        Internet_Status_Chk = true;
                        // EP and QA look for the path file beside this assembly; other clients
                        // look in the application base directory.
                        if(endclient_code == "EP" || endclient_code == "QA")
                            CheckFilePath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(QuaneVik.modQUANEVIK)).Location) + @"\" + pathfile;
                        else
                            CheckFilePath = AppDomain.CurrentDomain.BaseDirectory + pathfile;
                                                

                        // After this message the next test also fails, so control reaches the
                        // branch that sets Internet_Status_Chk1 to false.
                        if (File.Exists(CheckFilePath) == false)
                        {
                            MessageBox.Show("Pathfile.txt file not found !!!", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (File.Exists(CheckFilePath))
                        {
                            System.IO.StreamReader objSR;
                            objSR = new StreamReader(CheckFilePath);
                            if (endclient_code == "EP" || endclient_code == "QA")
                            {
                                strFileString = objSR.ReadLine();
                            }
                            else
                            {
                                // Other clients keep their log folder in SOFT\DATA under the first
                                // path-file line; EP and QA use that line as the folder itself.
                                strFileString = objSR.ReadLine() + @"\SOFT\DATA";
                            }
                            objSR.Close();
                            CheckFilePath = strFileString + newFilePath;
                            if (File.Exists(CheckFilePath))
                            {
                                System.IO.StreamReader objSR1;
                                objSR1 = new StreamReader(CheckFilePath);
                                strFileString = objSR1.ReadLine();
                                objSR1.Close();
                                // "0" in the log records an earlier failed date check. A passing
                                // check now turns the file back to "1", while any other content is
                                // left as it is.
                                if (strFileString == "0")
                                {
                                    Check_PC_Date();
                                    if (Proper_date_check == true)
                                    {
                                        // Deleting and then creating empties the file before
                                        // StreamWriter writes the new state.
                                        File.Delete(CheckFilePath);
                                        objFS = File.Create(CheckFilePath);
                                        objFS.Close();
                                        StreamWriter objSW = new StreamWriter(CheckFilePath);
                                        objSW.WriteLine("1");
                                        Internet_Status_Chk1 = true;
                                        objSW.Flush();
                                        objSW.Close();
                                    }
                                    else
                                    {
                                        Internet_Status_Chk1 = false;
                                    }

                                }
                                else
                                {
                                    Check_PC_Date();
                                    if (Proper_date_check != true)
                                    {
                                        // File.Create truncates the existing log, so "0" replaces
                                        // whatever it held.
                                        objFS = File.Create(CheckFilePath);
                                        objFS.Close();
                                        StreamWriter objSW = new StreamWriter(CheckFilePath);
                                        objSW.WriteLine("0");
                                        Internet_Status_Chk1 = false;
                                        objSW.Flush();
                                        objSW.Close();
                                    }
                                    else Internet_Status_Chk1 = true;
                                }

                            }
                            else
                            {
                                // With no log yet, one is created holding "1" or "0" from today's
                                // date check.
                                Check_PC_Date();
                                if (Proper_date_check != true)
                                {
                                    objFS = File.Create(CheckFilePath);
                                    objFS.Close();
                                    StreamWriter objSW = new StreamWriter(CheckFilePath);
                                    objSW.WriteLine("0");
                                    Internet_Status_Chk1 = false;
                                    objSW.Flush();
                                    objSW.Close();
                                }
                                else
                                {
                                    objFS = File.Create(CheckFilePath);
                                    objFS.Close();
                                    StreamWriter objSW = new StreamWriter(CheckFilePath);
                                    objSW.WriteLine("1");
                                    Internet_Status_Chk1 = true;
                                    objSW.Flush();
                                    objSW.Close();
                                }

                            }
                        }
                        else
                        {
                            Internet_Status_Chk1 = false;
                        }

                        // Either flag being false fails the drive; each shows its own numbered
                        // message, so both can appear.
                        if ((Internet_Status_Chk == false) || (Internet_Status_Chk1 == false))
                        {
                            is_proper_Drive = false;

                            if (!Internet_Status_Chk)
                            {
                                MessageBox.Show("Error No. 102-1 :: " + endclient_code + " Cannot Connect Database", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            if (!Internet_Status_Chk1)
                            {
                                MessageBox.Show("Error No. 102-2 :: " + endclient_code + " Cannot Connect Database", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else is_proper_Drive = true;
                    }
                }
                else is_proper_Drive = true;
            }

        }

        /// <summary>
        /// Formats today as dd/MM/yyyy and splits it on '/'. In a custom format '/' is replaced by
        /// the current culture's date separator, so a culture using '.' gives one piece and the
        /// check passes. Otherwise it compares year, then month, then day with the end date. An
        /// equal date keeps the true set at the start, so the end day itself is valid: end
        /// 15/6/2025 passes on 15/06/2025 and fails on 16/06/2025.
        /// </summary>
        public static void Check_PC_Date()
        {
            string mydocpath = DateTime.Today.ToString("dd/MM/yyyy");             //  System date
            Proper_date_check = true;
            if (mydocpath.Split('/').Length - 1 == 0)
            {
                Proper_date_check = true;
            }
            else
            {
                int pc_date = Convert.ToInt32(mydocpath.Split('/').GetValue(0).ToString());
                int pc_month = Convert.ToInt32(mydocpath.Split('/').GetValue(1).ToString());
                int pc_year = Convert.ToInt32(mydocpath.Split('/').GetValue(2).ToString());
                // The yyyy format always yields four digits here, so this adjustment only matters
                // for shorter year text.
                if (pc_year < 100)
                    pc_year = 2000 + pc_year;
                if (end_year > pc_year)
                    Proper_date_check = true;
                if (end_year < pc_year)
                    Proper_date_check = false;
                if (end_year == pc_year)
                {
                    if (end_month > pc_month)
                        Proper_date_check = true;
                    if (end_month < pc_month)
                        Proper_date_check = false;
                    if (end_month == pc_month)
                    {
                        if (end_date > pc_date)
                            Proper_date_check = true;
                        if (end_date < pc_date)
                            Proper_date_check = false;
                    }
                }
            }
        }

        /// <summary>
        /// Frees this machine's seat for one mode by deleting its tbl_LoginID row. It finds the
        /// database through the path file and copies a seed database into place if it is missing.
        /// On a client install it refuses a non-UNC main path.
        /// </summary>
        public static void MDB_Logout(string strProintegra_mode)
        {

            if (endclient_code == "EP" || endclient_code == "QA")
                strFsFile = Path.GetDirectoryName(Assembly.GetAssembly(typeof(QuaneVik.modQUANEVIK)).Location) + @"\" + pathfile;
            else
                strFsFile = AppDomain.CurrentDomain.BaseDirectory + pathfile;

            if (File.Exists(strFsFile))
            {
                // This fills l_MainPath, which the checks below rely on.
                Read_Software_Paths();
                string CheckFilePath = "c:\\program files\\pathfile-mvcamc.txt";
                if (!File.Exists(CheckFilePath))
                {
                    // Substring(0, 2) throws when l_MainPath is null or shorter than two
                    // characters.
                    if (is_client_check == true && l_MainPath.Substring(0, 2).ToUpper() != @"\\")
                    {
                        modQUANEVIK.Seats_valid_check = false;
                        MessageBox.Show("This is not Valid Client Installation. Please Contact Administrator !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                string strPath;
                if (endclient_code == "EP" || endclient_code == "HE" || endclient_code == "QA")
                    strPath = l_MainPath + @"\fun-acad.fas";
                else
                    strPath = l_MainPath + @"\soft\cad\unp\fun-acad.fas";

                // A missing database is copied from the folder of the assembly holding
                // clsProtection. File.Copy throws if the target folder does not exist.
                if (File.Exists(strPath) == false)
                {
                    bool is_copy_suc = false;
                    string strPath1 = Path.GetDirectoryName(Assembly.GetAssembly(typeof(clsProtection)).Location);
                    if (File.Exists(strPath1 + @"\fun-acad.fas"))
                    {
                        File.Copy(strPath1 + @"\fun-acad.fas", strPath);
                        is_copy_suc = true;
                    }
                    if (is_copy_suc == false)
                    {
                        MessageBox.Show("Improper Server Installation !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The .fas file is opened as a Jet 4.0 Access database.
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(cs);

                conn.Open();

                // OleDb binds '?' markers by position, so the parameters must be added in this
                // order; their names are not used.
                string strMakeSql222 = "SELECT * FROM tbl_LoginID where LoginID = ? AND strProIntigraMode = ?";
                System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                cmd1.Parameters.AddWithValue("@LoginID", strDrive_Number ?? "");
                cmd1.Parameters.AddWithValue("@Mode", strProintegra_mode ?? "");
                System.Data.OleDb.OleDbDataReader dr = cmd1.ExecuteReader();
                int Login_Found;

                // The delete runs only when a matching row exists; with no match nothing changes.
                if (dr.Read() == false)
                {
                    Login_Found = 0;
                }
                else
                {
                    strMakeSql222 = "DELETE * FROM tbl_LoginID where LoginID = ? AND strProIntigraMode = ?";
                    cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                    cmd1.Parameters.AddWithValue("@LoginID", strDrive_Number ?? "");
                    cmd1.Parameters.AddWithValue("@Mode", strProintegra_mode ?? "");
                    cmd1.ExecuteNonQuery();
                }

                dr.Close();

                conn.Close();


            }
            else MessageBox.Show("Pathfile Not found !", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Empties tbl_LoginID for every machine and mode, then confirms with a message. The path
        /// lookup, client check and database copy are the same as in MDB_Logout, except that only
        /// EP and QA use the flat database location.
        /// </summary>
        public static void mdlLogout_All()
        {
            if (endclient_code == "EP" || endclient_code == "QA")
                strFsFile = Path.GetDirectoryName(Assembly.GetAssembly(typeof(QuaneVik.modQUANEVIK)).Location) + @"\" + pathfile;
            else
                strFsFile = AppDomain.CurrentDomain.BaseDirectory + pathfile;

            if (File.Exists(strFsFile))
            {
                Read_Software_Paths();
                string CheckFilePath = "c:\\program files\\pathfile-mvcamc.txt";
                if (!File.Exists(CheckFilePath))
                {
                    if (is_client_check == true && l_MainPath.Substring(0, 2).ToUpper() != @"\\")
                    {
                        modQUANEVIK.Seats_valid_check = false;
                        MessageBox.Show("This is not Valid Client Installation. Please Contact Administrator !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                string strPath;
                if (endclient_code == "EP" || endclient_code == "QA")
                    strPath = l_MainPath + @"\fun-acad.fas";
                else
                    strPath = l_MainPath + @"\soft\cad\unp\fun-acad.fas";

                if (File.Exists(strPath) == false)
                {
                    bool is_copy_suc = false;
                    string strPath1 = Path.GetDirectoryName(Assembly.GetAssembly(typeof(clsProtection)).Location);
                    if (File.Exists(strPath1 + @"\fun-acad.fas"))
                    {
                        File.Copy(strPath1 + @"\fun-acad.fas", strPath);
                        is_copy_suc = true;
                    }
                    if (is_copy_suc == false)
                    {
                        MessageBox.Show("Improper Server Installation !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(cs);

                conn.Open();

                string strMakeSql222 = "SELECT * FROM tbl_LoginID";
                System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                System.Data.OleDb.OleDbDataReader dr = cmd1.ExecuteReader();
                
                // The delete runs only when the table has at least one row; the confirmation is
                // shown either way.
                if (dr.Read())
                {
                    strMakeSql222 = "DELETE * FROM tbl_LoginID";
                    cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                    cmd1.ExecuteNonQuery();
                }

                dr.Close();

                conn.Close();
                MessageBox.Show("All Users Logged Out !", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else MessageBox.Show("Pathfile Not found !", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Claims a seat for this machine in one mode, or confirms the one it already has. It tests
        /// that the path file exists but does not read it, so l_MainPath must already be filled by
        /// an earlier Read_Software_Paths call.
        /// </summary>
        public static void Check_Indi_Seats(string strProintegra_mode)
        {
            if (endclient_code == "EP" || endclient_code == "QA")
                strFsFile = Path.GetDirectoryName(Assembly.GetAssembly(typeof(QuaneVik.modQUANEVIK)).Location) + @"\" + pathfile;
            else
                strFsFile = AppDomain.CurrentDomain.BaseDirectory + pathfile;

            if (File.Exists(strFsFile))
            {
                string CheckFilePath = "c:\\program files\\pathfile-mvcamc.txt";
                if (!File.Exists(CheckFilePath))
                {
                    if (is_client_check == true && l_MainPath.Substring(0, 2).ToUpper() != @"\\")
                    {
                        modQUANEVIK.Seats_valid_check = false;
                        MessageBox.Show("This is not Valid Client Installation. Please Contact Administrator !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                string strPath;
                if (endclient_code == "EP" || endclient_code == "QA")
                    strPath = l_MainPath + @"\fun-acad.fas";
                else
                    strPath = l_MainPath + @"\soft\cad\unp\fun-acad.fas";

                if (File.Exists(strPath) == false)
                {
                    bool is_copy_suc = false;
                    string strPath1 = Path.GetDirectoryName(Assembly.GetAssembly(typeof(clsProtection)).Location);
                    if (File.Exists(strPath1 + @"\fun-acad.fas"))
                    {
                        File.Copy(strPath1 + @"\fun-acad.fas", strPath);
                        is_copy_suc = true;
                    }
                    if (is_copy_suc == false)
                    {
                        MessageBox.Show("Improper Server Installation !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // A read-only database could not record the login, so the seat is refused.
                FileInfo objFileInfo = new FileInfo(strPath);
                if (objFileInfo.IsReadOnly)
                {
                    modQUANEVIK.Seats_valid_check = false;
                    MessageBox.Show("INVALID LOGIN INFO. PLEASE CONTACT ADMINISTRATOR !", "Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(cs);

                conn.Open();

                string strMakeSql222 = "SELECT * FROM tbl_LoginID where LoginID = ? AND strProIntigraMode = ?";
                System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                cmd1.Parameters.AddWithValue("@LoginID", strDrive_Number ?? "");
                cmd1.Parameters.AddWithValue("@Mode", strProintegra_mode ?? "");
                System.Data.OleDb.OleDbDataReader dr = cmd1.ExecuteReader();
                int Login_Found;

                if (dr.Read() == false)
                {
                    Login_Found = 0;
                }
                else
                {
                    Login_Found = 1;
                }

                dr.Close();

                // Counts every row for this mode by reading them one by one; the count includes
                // this machine's own row if it has one.
                strMakeSql222 = "SELECT * FROM tbl_LoginID where strProIntigraMode = ?";
                int ActSeats = 0;
                cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                cmd1.Parameters.AddWithValue("@Mode", strProintegra_mode ?? "");
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    ActSeats += 1;
                }
                dr.Close();
                // A machine that already holds a row is always accepted, whatever the count.
                if (Login_Found == 1) Seats_valid_check = true;
                if (Login_Found == 0)
                {
                    int nax_seats = 0;
                    // A mode outside these four leaves the limit at 0, so the test below always
                    // refuses it.
                    if (strProintegra_mode == "3D") nax_seats = max_seats_3d;
                    if (strProintegra_mode == "CTR") nax_seats = max_seats_ctr;
                    if (strProintegra_mode == "PID") nax_seats = max_seats_pid;
                    if (strProintegra_mode == "ProED") nax_seats = max_seats_proEd;
                    
                    // Example: limit 3 with 3 rows refuses the seat; with 2 rows a row is
                    // inserted, making 3.
                    if (ActSeats >= nax_seats)
                    {
                        Seats_valid_check = false;
                    }
                    else
                    {
                        Seats_valid_check = true;
                        string strUserName = System.Environment.UserName;

                        // The new row records the Windows user name beside the LoginID and mode.
                        strMakeSql222 = "insert into tbl_LoginID (LoginID, Login_User_Name,strProIntigraMode) values (?, ?, ?);";

                        cmd1 = new System.Data.OleDb.OleDbCommand(strMakeSql222, conn);
                        cmd1.Parameters.AddWithValue("@LoginID", strDrive_Number ?? "");
                        cmd1.Parameters.AddWithValue("@UserName", strUserName ?? "");
                        cmd1.Parameters.AddWithValue("@Mode", strProintegra_mode ?? "");
                        cmd1.ExecuteNonQuery();
                    }
                }
                conn.Close();
            }
            else
                MessageBox.Show("Pathfile Not found !", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
