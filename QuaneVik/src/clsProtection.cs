/*
 * Gates a module by a licence check built on shared state in modQUANEVIK.
 * check_protection_indi_mode records the message setting and view-mode text, then calls
 * check_lock_indi_mode. That method finds files beside the assembly, reads the drive serial, loads
 * stored paths and runs PRP_HE_CLT_BrareNix, which fills the licence fields and runs Final_Check.
 * A separate entry, check_lock_indi_mode_date, loads another licence profile and runs
 * Final_Check_Date, which decides from the PC date check and a log file. Both paths report success
 * through the same two instance flags.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using System.Management;

namespace QuaneVik
{
    /// <summary>
    /// Decides whether a module may run by setting shared state in modQUANEVIK and reading back
    /// flags. Time_check and Net_check are only ever set to true here and never reset, so one
    /// instance keeps a pass from an earlier call.
    /// </summary>
    public class clsProtection
    {
        /// <summary>
        /// Set to true together with Net_check by Final_Check or Final_Check_Date, so the two
        /// boolean entry points in effect test one condition.
        /// </summary>
        public bool Time_check=false;
        public bool Net_check=false;
        public FileStream fso;

        /// <summary>
        /// Returns "STOP" when the lock passes but the requested mode has zero seats, "VALID VIEW"
        /// when it passes with a nonzero count, and "INVALID" when the lock fails or the mode is
        /// none of CTR, 3D, PID or ProED.
        /// </summary>
        public string check_protection_indi_mode(short intShowMessCheck, string strProintegra_mode)
        {
            // Stored before the lock check because Final_Check reads it: a value of 100 makes it
            // log the mode out instead of checking seats.
            modQUANEVIK.m_intShowMessCheck = intShowMessCheck;
            
            // Only the value 2 clears the view-mode text; any other value, including 100, sets the
            // message.
            if (modQUANEVIK.m_intShowMessCheck == 2)
            {
                modQUANEVIK.m_strView_mode = "";
            }
            else
            {
                modQUANEVIK.m_strView_mode = "Software will run in View Mode";
            }

            // Seat counts are read only after this call, so they are the values
            // PRP_HE_CLT_BrareNix has just written.
            if (check_lock_indi_mode(strProintegra_mode) == true)
            {
                if(strProintegra_mode == "CTR" && modQUANEVIK.max_seats_ctr == 0) 
                { 
                    return "STOP"; 
                }
                if (strProintegra_mode == "3D" && modQUANEVIK.max_seats_3d == 0) 
                { 
                    return "STOP"; 
                }
                if (strProintegra_mode == "PID" && modQUANEVIK.max_seats_pid == 0) 
                { 
                    return "STOP";
                }
                if (strProintegra_mode == "ProED" && modQUANEVIK.max_seats_proEd == 0) 
                { 
                    return "STOP"; 
                }
                // With the counts PRP_HE_CLT_BrareNix assigns (ProED 1000, the others 1) none is
                // zero, so a passing lock for any listed mode reaches one of these returns; for
                // example "PID" gives "VALID VIEW".
                if (strProintegra_mode == "CTR" && modQUANEVIK.max_seats_ctr != 0) { return "VALID VIEW"; }
                if (strProintegra_mode == "3D" && modQUANEVIK.max_seats_3d != 0) { return "VALID VIEW"; }
                if (strProintegra_mode == "PID" && modQUANEVIK.max_seats_pid != 0) { return "VALID VIEW"; }
                if (strProintegra_mode == "ProED" && modQUANEVIK.max_seats_proEd != 0) { return "VALID VIEW"; }
                return "INVALID";
            }
            else
            {
                return "INVALID";
            }
            
        }

        
        
        public bool check_lock_indi_mode(string strProintegra_mode)
        {
            string fullsitepath;
            // Paths are built from the folder that holds this assembly, not from the working
            // directory.
            fullsitepath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(clsProtection)).Location); ;
            // Passes only the first character of the folder path, which for a local path such as
            // C:\App is the drive letter.
            modQUANEVIK.lngDrive_Number = modQUANEVIK.GetDriveSerialNumber(fullsitepath.Substring(0, 1));
            modQUANEVIK.strDrive_Number = modQUANEVIK.lngDrive_Number.ToString();
            // pathfile is read here, before PRP_HE_CLT_BrareNix below assigns it, so this uses the
            // value modQUANEVIK already holds.
            modQUANEVIK.strFsFile = fullsitepath + "\\"+modQUANEVIK.pathfile;

            // Stored software paths are loaded only when that file exists; otherwise the step is
            // skipped.
            if (File.Exists(modQUANEVIK.strFsFile) == true)
            {
                modQUANEVIK.Read_Software_Paths();
            }
            modQUANEVIK.strCodePathfile = fullsitepath + "\\authcode.txt";
            PRP_HE_CLT_BrareNix(strProintegra_mode);

            if (Time_check == true && Net_check == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Writes a fixed licence profile into modQUANEVIK (client codes, pathfile name, lock and
        /// check switches, per-mode seat limits, and an end day, month and year), then runs
        /// Final_Check; the mode string is only passed through.
        /// </summary>
        public void PRP_HE_CLT_BrareNix(string strProintegra_mode)
        {
            modQUANEVIK.endclient_code = "QA";
            modQUANEVIK.client_code = "GARRINIX";
            modQUANEVIK.pathfile = "ProHE2014_pathfile.txt";
            modQUANEVIK.auth_code_chek_req = true;
            modQUANEVIK.is_lock = true;
            modQUANEVIK.is_client_check = false;
            modQUANEVIK.code_number = 20608;
            modQUANEVIK.max_seats_3d = 1;
            modQUANEVIK.max_seats_pid = 1;
            modQUANEVIK.max_seats_ctr = 1;
            modQUANEVIK.max_seats_proEd = 1000;
            modQUANEVIK.is_proper_codes = true;
            modQUANEVIK.is_proper_id = true;
            modQUANEVIK.is_proper_Date = true;
            modQUANEVIK.check_net_date = true;
            modQUANEVIK.end_date = 31; 
            modQUANEVIK.end_month = 8; 
            modQUANEVIK.end_year = 2021;
            Final_Check(strProintegra_mode);
        }

        /// <summary>
        /// The drive check runs first so is_proper_Drive is current; in the logout branch
        /// Seats_valid_check keeps whatever value it already had.
        /// </summary>
        public void Final_Check(string strProintegra_mode)
        {
            modQUANEVIK.Check_proper_drive();
            if (modQUANEVIK.m_intShowMessCheck == 100)
            {
                modQUANEVIK.MDB_Logout(strProintegra_mode);
            }
            else
            {
                modQUANEVIK.Check_Indi_Seats(strProintegra_mode);
            }
            if (modQUANEVIK.is_proper_Drive == true && modQUANEVIK.Seats_valid_check == true)
            {
                Time_check = true;
                Net_check = true;
            }
        }



        /// <summary>
        /// Like PRP_HE_CLT_BrareNix but with another end-client code, a ProED limit of 10000 and
        /// another end date; pathfile is not assigned, so Final_Check_Date uses the name
        /// modQUANEVIK already holds.
        /// </summary>
        public void PRP_TPClient_mireTro()
        {

            modQUANEVIK.endclient_code = "mireTro";
            modQUANEVIK.client_code = "GARRINIX";
            modQUANEVIK.auth_code_chek_req = true;
            modQUANEVIK.is_lock = true;
            modQUANEVIK.is_client_check = false;
            modQUANEVIK.code_number = 20608;
            modQUANEVIK.max_seats_3d = 1;
            modQUANEVIK.max_seats_pid = 1;
            modQUANEVIK.max_seats_ctr = 1;
            modQUANEVIK.max_seats_proEd = 10000;
            modQUANEVIK.is_proper_codes = true;
            modQUANEVIK.is_proper_id = true;
            modQUANEVIK.is_proper_Date = true;
            modQUANEVIK.check_net_date = true;
            modQUANEVIK.end_date = 15;
            modQUANEVIK.end_month = 3;
            modQUANEVIK.end_year = 2016;
            Final_Check_Date();
        }

        /// <summary>
        /// Returns true only when both flags are true after PRP_TPClient_mireTro, which includes a
        /// pass kept from an earlier call.
        /// </summary>
        public bool check_lock_indi_mode_date()
        {
            PRP_TPClient_mireTro();
            if (Time_check == true && Net_check == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decides from the PC date check and a log file; on failure it sets is_proper_Drive false
        /// and shows an error box, on success it raises both flags.
        /// </summary>
        public void Final_Check_Date()
        {
            // Being a constant true, this leaves the outcome below to count_empty_file_data alone.
            const bool check_file_exit = true;
            string App_path = "";
            string data_filename;
            string log_filename = "\\AcVisual.log";
            FileStream fso = null;
            bool count_empty_file_data;
            // Unlike check_lock_indi_mode, this uses the application base directory rather than
            // the assembly's folder.
            App_path = AppDomain.CurrentDomain.BaseDirectory + modQUANEVIK.pathfile;
            if (File.Exists(App_path) == false)
            {
                // The method continues after this message; the outer else then leaves
                // count_empty_file_data false, so the check fails.
                MessageBox.Show("Pathfile.txt file not found !!!", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (File.Exists(App_path) == true)
            {
                StreamReader file_det = new StreamReader(App_path);
                // Only the first line of the path file is used, as a root to which \SOFT\DATA is
                // appended; the log file sits in that folder.
                string strLine = file_det.ReadLine() + "\\SOFT\\DATA";
                file_det.Close();
                App_path = strLine + log_filename;
                // When the log exists, a failed date check overwrites it with "0" and fails, while
                // a passing check leaves it unchanged and passes.
                if (File.Exists(App_path) == true)
                {
                    modQUANEVIK.Check_PC_Date();
                    if (modQUANEVIK.Proper_date_check == false)
                    {
                        // File.Create truncates the file, and its handle is closed first because
                        // the StreamWriter below reopens the same path and could not while that
                        // handle stayed open.
                        fso = File.Create(App_path);
                        fso.Close();
                        StreamWriter oWrite = new StreamWriter(App_path);
                        oWrite.WriteLine("0");
                        count_empty_file_data = false;
                        oWrite.Flush();
                        oWrite.Close();
                    }
                    else
                    {
                        count_empty_file_data = true;
                    }
                }
                else
                {
                    // When no log exists it is created either way, holding "0" after a failed date
                    // check and "1" after a pass, and the outcome follows that same date result.
                    modQUANEVIK.Check_PC_Date();
                    if (modQUANEVIK.Proper_date_check == false)
                    {
                        fso = File.Create(App_path);
                        fso.Close();
                        StreamWriter oWrite = new StreamWriter(App_path);
                        oWrite.WriteLine("0");
                        count_empty_file_data = false;
                        oWrite.Flush();
                        oWrite.Close();
                    }
                    else
                    {
                        fso = File.Create(App_path);
                        fso.Close();
                        StreamWriter oWrite = new StreamWriter(App_path);
                        oWrite.WriteLine("1");
                        count_empty_file_data = true;
                        oWrite.Flush();
                        oWrite.Close();
                    }
                }
            }
            else
            {
                count_empty_file_data = false;
            }
            // Example: log present and date check true leaves count_empty_file_data true, so
            // is_proper_Drive becomes true and both flags are set; a false date check shows error
            // 102-2 and sets is_proper_Drive false.
            if (check_file_exit == false || count_empty_file_data == false)
            {
                modQUANEVIK.is_proper_Drive = false;
                if (check_file_exit == false)
                {
                    MessageBox.Show("Error No. 102-1 :: " + modQUANEVIK.endclient_code + " Cannot Connect Database", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (count_empty_file_data == false)
                {
                    MessageBox.Show("Error No. 102-2 :: " + modQUANEVIK.endclient_code + " Cannot Connect Database", "GARRINIX Lock", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                modQUANEVIK.is_proper_Drive = true;
            }
            if (modQUANEVIK.is_proper_Drive == true)
            {
                Time_check = true;
                Net_check = true;
            }
        }

    }
}
