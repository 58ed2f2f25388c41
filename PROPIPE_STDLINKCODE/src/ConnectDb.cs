/*
 * Builds three database connections from named entries in the application configuration, opens
 * them, and then turns lookups and writes into SQL text that runs over them. The constructor calls
 * setConnection, which reads each entry's connection string and provider name, creates the
 * connection through DbProviderFactories and tries to open it. Most lookups use the three public
 * connection fields, while deleteRecords, saveRecords, GetMaxColmnVal and fill_Comb take their
 * connection as an argument. Arguments are concatenated into SQL, with string values passed
 * through SqlQuote, and the text goes to MyTest helpers that return either a text result or a data
 * reader. The generic Get...<T> methods return that text when Args is "S" and otherwise return the
 * reader itself, which the caller then owns and must close.
 */
#define TRACE

using System;
using System.Data;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Principal;
using Microsoft.Win32;
using System.Diagnostics;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.Odbc;

namespace PROPIPE_STDLINKCODE
{
    /// <summary>
    /// Each instance creates and opens its own three connections in its constructor, so every new
    /// ConnectDb adds three connections rather than reusing existing ones.
    /// </summary>
    public class ConnectDb
    {
        /// <summary>
        /// Backing fields for the Database, Server and Sapwd properties. setConnection and
        /// CreateDbConnection do not read them; the connections take their settings only from the
        /// configuration file.
        /// </summary>
        private string database;
        private string server;
        private string sapwd;

        /// <summary>
        /// Assigned only by setConnection. A field is null when its configuration entry or provider
        /// could not be resolved, and it stays closed when opening failed. gcnMASTER_Client serves
        /// the tbl_CMaster queries, gcnPROJECT serves the tbl_Project queries and gcnMASTER serves
        /// the remaining tbl_Master lookups.
        /// </summary>
        public DbConnection gcnMASTER_Client;
        public DbConnection gcnPROJECT;
        public DbConnection gcnMASTER;

        /// <summary>
        /// Connections are created and opened here, once. If the database was unreachable at this
        /// moment, the fields stay closed until Open is called on them or setConnection runs again.
        /// </summary>
        public ConnectDb()
        {
            setConnection();
        }
        //! Functions to check and open databases...-->Main Connect Functions!
        //! ====================================================================
        //! Basic Database Handlers (don't use these for non-connection specific functions!)
        //!===================================================================


        //! Checks the open status of the specified connection.
        //!===================================================================
        public bool IsOpen(DbConnection allconnection)
        {
            // ConnectionState is compared for exact equality with Open, so Closed, Connecting and
            // Broken all count as not open. A null connection throws NullReferenceException here;
            // Open and Close call this inside their try blocks, so for them that exception is
            // caught.
            if (allconnection.State == ConnectionState.Open) { return true; }
            else { return false; }
        }
        //!===================================================================


        ////! Forces an open connection, or will open one if not currently open.
        //!===================================================================
        public bool Open(DbConnection dbcon)
        {
            // Status becomes true only after the connection was already open or dbcon.Open()
            // returned without throwing. Every exception, including one from a null dbcon, leads
            // to a false return after it has been logged and shown.
            bool Status = false;

            try
            {
                if (IsOpen(dbcon))
                {
                    Status = true;
                }
                else
                {
                    dbcon.Open();
                    Status = true;
                }

                return Status;

            }
            catch (Exception ex)
            {
                // The event log entry is written first so the details are recorded before the
                // modal message box holds up the caller.
                errTrack(ex);
                MessageError();
            }
            return Status;
        }
        //!===================================================================

        //! Ends the specified connection.
        //!===================================================================
        public bool Close(DbConnection dbcon)
        {
            // Mirrors Open. A connection that is already closed counts as success, so calling
            // Close twice returns true both times. Only an exception gives false.
            bool Status = false;

            try
            {
                if (IsOpen(dbcon))
                {
                    dbcon.Close();
                    Status = true;
                }
                else
                {
                    Status = true;
                }
            }
            catch (Exception ex)
            {
                errTrack(ex);
                MessageError();
            }

            return Status;
        }

        //! Sets all connections so we'll always have a connection available to all databases. <--The most important for all connect functions!
        //!===================================================================
        public void setConnection()
        {
            // Each of the three entries goes through the same two steps: CreateDbConnection builds
            // the object from the configuration, then Open is tried in its own try block. Because
            // of that, a failure on the first connection does not stop the second and third from
            // being created.
            string DBName = "Master_GARRINIXConnectionString";

            gcnMASTER_Client = CreateDbConnection(DBName);

            Exception ex;
            try
            {
                // When CreateDbConnection returned null, this call throws NullReferenceException,
                // which the catch absorbs like any failed open, so the field is left null and the
                // constructor still completes.
                this.gcnMASTER_Client.Open();

            }
            catch (Exception exc)
            {
                ex = exc;
            }


            // The project connection is built the same way and is used by the tbl_Project_*
            // queries.
            DBName = "Projects_GARRINIXConnectionString";
            gcnPROJECT = CreateDbConnection(DBName);
            try
            {
                this.gcnPROJECT.Open();

            }
            catch (Exception exc)
            {
                ex = exc;
            }


            // The third connection is used by the tbl_Master_* lookups and the Get...<T> methods
            // that read master tables.
            DBName = "Master_InventiveConnectionString";
            gcnMASTER = CreateDbConnection(DBName);
            try
            {
                this.gcnMASTER.Open();

            }
            catch (Exception exc)
            {
                ex = exc;
            }


        }


        /// <summary>
        /// Returns string.Empty, never null, when the name has no entry in the connectionStrings
        /// section or the entry has no connection string; for example, an unknown name gives "".
        /// </summary>
        public static string GetConstring(string dbName)
        {
            string ReturnString = string.Empty;
            ConnectionStringSettings CS1 = ConfigurationManager.ConnectionStrings[dbName];

            if (!((CS1 == null) || (CS1.ConnectionString == null)))
            {
                ReturnString = ConfigurationManager.ConnectionStrings[dbName].ConnectionString;
            }

            return ReturnString;

        }

        /// <summary>
        /// The guard tests the connection string, not the provider name, so an entry that has a
        /// connection string returns whatever its ProviderName holds, even when no providerName was
        /// configured. CreateDbConnection then passes that value to DbProviderFactories.GetFactory.
        /// </summary>
        public static string GetProviderName(string dbName)
        {
            string ReturnString = string.Empty;
            ConnectionStringSettings CS1 = ConfigurationManager.ConnectionStrings[dbName];

            if (!((CS1 == null) || (CS1.ConnectionString == null)))
            {
                ReturnString = CS1.ProviderName;
            }

            return ReturnString;
        }


        //! Information tracking functions (don't mess with these!)!!
        //!===================================================================
        private void errTrack(Exception ex)
        {

            // Writes the exception message to the Windows event log under the source
            // "sqlConnection" with the fixed code 1005, which MessageError also shows to the user.
            string user = WindowsIdentity.GetCurrent().Name.ToString();
            string[] User = user.Split('\\');
            // WriteEntry registers the source on first use if it is missing, which needs the right
            // to create event sources. An exception raised here happens inside the catch blocks of
            // Open and Close, so it reaches their caller instead of the false return.
            EventLog MyLog = new EventLog();
            MyLog.Source = "sqlConnection";

            // Only ex.Message is recorded; the stack trace and inner exceptions are not written.
            MyLog.WriteEntry("Error 1005" + "\n\n" + ex.Message, EventLogEntryType.Error);
            MyLog.Close();
        }

        private void MessageError()
        {

            // This Windows Forms message box is modal, so Open and Close do not return until the
            // user dismisses it.
            System.Windows.Forms.MessageBox.Show("Error 1005:\n\n" + "Database error. Please see your Event Log for more information.", "Error 1005", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// A plain stored value with no validation; the connection setup does not consult it.
        /// </summary>
        public string Database
        {
            get { return database; }

            set { database = value; }
        }

        /// <summary>
        /// A plain stored value, set and read unchanged.
        /// </summary>
        public string Server
        {
            get { return server; }

            set { server = value; }
        }

        /// <summary>
        /// A plain stored value, set and read unchanged.
        /// </summary>
        public string Sapwd
        {
            get { return sapwd; }

            set { sapwd = value; }
        }
        //!===================================================================
        private static DbConnection CreateDbConnection(string dbName)
        {
            // Both lookups return "" rather than null for a missing entry, so the later check
            // against null is passed even for an unknown name. The GetFactory call then does the
            // real filtering.
            string ProviderName = GetProviderName(dbName);
            string TmpConnectionString = GetConstring(dbName);

            DbConnection connection = null;

            // Make sure we have a connection string.
            if (TmpConnectionString != null)
            {
                try
                {
                    // GetFactory throws ArgumentException for an empty or unregistered provider
                    // invariant name. The catch below turns that into a null return, which
                    // setConnection later meets as a NullReferenceException on Open.
                    DbProviderFactory factory = DbProviderFactories.GetFactory(ProviderName);

                    connection = factory.CreateConnection();
                    connection.ConnectionString = TmpConnectionString;
                }
                catch (Exception ex)
                {
                    // If the factory created the object but assigning ConnectionString threw, for
                    // instance on an unknown keyword, the half-built connection is dropped so that
                    // callers only ever get a configured connection or null.
                    if (connection != null) connection = null;

                    // Unlike Open and Close, this failure goes only to the console: nothing is
                    // written to the event log and no message box is shown.
                    Console.WriteLine(ex.Message);
                }
            }

            return connection;
        }

        /// <summary>
        /// Walks the connectionStrings collection in its enumeration order and returns the first
        /// connection string whose ProviderName equals providerName exactly (case-sensitive). It
        /// returns null when nothing matches.
        /// </summary>
        private static string GetConnectionStringByProvider(string providerName)
        {
            // Return null on failure.
            string returnValue = null;

            // Get the collection of connection strings.
            ConnectionStringSettingsCollection settings = ConfigurationManager.ConnectionStrings;

            // Walk through the collection and return the first
            // connection string matching the providerName.
            if (settings != null)
            {
                foreach (ConnectionStringSettings cs in settings)
                {
                    if (cs.ProviderName == providerName)
                    {
                        returnValue = cs.ConnectionString;
                        break;
                    }
                }
            }

            return returnValue;
        }

        private static string SqlQuote(string value)
        {
            // Doubles every single quote so that a value can sit inside a '...' SQL literal. For
            // example, O'Brien becomes O''Brien and is written as 'O''Brien'. Null is returned as
            // null, and string concatenation then renders it as an empty literal ''.
            return value == null ? value : value.Replace("'", "''");
        }
        //!===================================================================
        //!=====================================================
        //!Sample Test Class
        //!=====================================================
        
        public static string MyMessageTest(string mymsg)
        {
            // Shows the text in a modal box and returns it unchanged.
            System.Windows.Forms.MessageBox.Show(mymsg);
            return mymsg;
        }
        //!=====================================================
        public int GetProjectId(string ProjectCode)
        {
            // The code is quoted as a string literal and matched against tbl_Project_Details over
            // the project connection.
            string strQry = "select int_S_Project_ID from tbl_Project_Details where str_S_Project_Code='" + SqlQuote(ProjectCode) + "'"; ;

            string ProjID = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
            // An empty result text counts as no matching project and becomes the ID 0.
            if (ProjID == "")
            {
                ProjID = "0";
            }
            // Convert.ToInt32 throws FormatException if the returned text is anything other than a
            // plain integer, so a result with extra characters is not reduced to 0.
            int PrjId = Convert.ToInt32(ProjID);

            return PrjId;
        }
        //!=====================================================
        public int GetBasematerialId(string strBaseMaterial_Name)
        {
            // Looks up the base material by its name on the master connection. An empty result
            // gives 0; otherwise the text must parse as an integer.
            string strQry = "select int_S_Base_Mat_ID from tbl_Master_Global_Base_Materials where str_S_Base_Material='" + SqlQuote(strBaseMaterial_Name) + "'";

            string BaseMaterialId = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");

            int intBaseMatId = 0;
            if (BaseMaterialId == "")
            {
                intBaseMatId = 0;
            }
            else
            {
                intBaseMatId = Convert.ToInt32(BaseMaterialId);
            }
            return intBaseMatId;
        }
        public string GetBasematerial(int BaseMatId)
        {
            // The inverse lookup. The int is written unquoted into the filter, and the result text
            // is returned as is, with "" when nothing matched.
            string strQry = "select str_S_Base_Material from tbl_Master_Global_Base_Materials where int_S_Base_Mat_ID =" + BaseMatId;

            string strBasematerial = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
            return strBasematerial;
        }
        //!=====================================================
        public int GetRating_Id(string strRating_val)
        {
            // Same pattern as GetProjectId: the rating description is quoted, an empty result
            // gives 0, and any other text must parse as an integer.
            string strQry = "select int_S_Rating_ID from tbl_Master_Global_Ratings where str_S_Rating_Desc='" + SqlQuote(strRating_val) + "'";

            string RatingId = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
            if (RatingId == "")
            {
                RatingId = "0";
            }
            int intRatingId = Convert.ToInt32(RatingId);

            return intRatingId;
        }
        public string GetRating(int RatingId)
        {
            // Returns the raw result text for the rating ID, or whatever GetRecordString gives
            // when no row matches.
            string strQry = "select str_S_Rating_Desc from tbl_Master_Global_Ratings where int_S_Rating_ID =" + RatingId;
            string strRating = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
            return strRating;
        }
        //!=====================================================
        public int GetPipeszBaseId(string strPipeBaseVal)
        {
            // Reads the ID through a data reader instead of GetRecordString.
            string strQry = "select int_S_Pipe_base_ID from  tbl_Master_Global_Pipe_Bases Where str_S_Pipe_Base_Desc='" + SqlQuote(strPipeBaseVal) + "'";
            IDataReader myReaderPipeBaseId = MyTest.GetDataReader(gcnMASTER, strQry);

            int PipeBaseId = 0;
            if (myReaderPipeBaseId != null)
            {
                // Every row is read and each one overwrites PipeBaseId, so when two rows share the
                // description (IDs 3 and 7, say) the last one read, 7, is returned. A NULL ID
                // reads as DBNull, whose ToString() is "", and Convert.ToInt32("") then throws
                // FormatException.
                while (myReaderPipeBaseId.Read())
                {
                    PipeBaseId = Convert.ToInt32(myReaderPipeBaseId.GetValue(0).ToString());
                }
                myReaderPipeBaseId.Close();
            }
            // A null reader or no matching row leaves the result at 0.
            return PipeBaseId;
        }
        public string GetPipeszBase(int PipeBaseId)
        {
            // The reverse of GetPipeszBaseId: the last row read wins, and a null reader or no row
            // gives "".
            string strQry = "select str_S_Pipe_Base_Desc  from  tbl_Master_Global_Pipe_Bases Where int_S_Pipe_base_ID =" + PipeBaseId;

            IDataReader myReaderPipeBase = MyTest.GetDataReader(gcnMASTER, strQry);
            string strPipeBase = "";
            if (myReaderPipeBase != null)
            {
                while (myReaderPipeBase.Read())
                {
                    strPipeBase = myReaderPipeBase.GetValue(0).ToString();
                }
                myReaderPipeBase.Close();
            }
            return strPipeBase;
        }
        //!=====================================================
        public string deleteRecords(string strFields, string strTblName, DbConnection objCon, string strWhereCond = "")
        {
            // The return value is "DELETE" only when the existence check found at least one row
            // and the DELETE was then sent; otherwise it is "".
            string strQryMode = "";

            string[] StrSplitFields = System.Text.RegularExpressions.Regex.Split(strFields, ",");
            // strFields and strTblName go into the SQL as they are, and strWhereCond is appended
            // without quoting, so callers pass a complete condition text. With an empty condition,
            // both the check and the DELETE cover the whole table. A null condition throws on
            // Trim.
            string strSelQry = "SELECT " + strFields + " FROM " + strTblName + " ";
            if (strWhereCond.Trim().Length != 0)
            {
                strSelQry += " WHERE " + strWhereCond;
            }

            // Existence check. For fields "col1", table "tbl_X" and condition "id=5", the text run
            // here is "SELECT col1 FROM tbl_X  WHERE id=5".
            IDataReader myReaderQry = MyTest.GetDataReader(objCon, strSelQry);


            if (myReaderQry != null)
            {
                if (myReaderQry.Read())
                {
                    strQryMode = "DELETE";
                    // The same example then produces "DELETE col1 FROM tbl_X  WHERE id=5".
                    string strDeleteQry = "DELETE " + strFields + " FROM " + strTblName + " ";
                    if (strWhereCond.Trim().Length != 0)
                    {
                        strDeleteQry += " WHERE " + strWhereCond;
                    }
                    // The check reader is closed before the DELETE is sent on the same connection,
                    // because many providers allow only one open reader per connection at a time.
                    myReaderQry.Close();
                    // The DELETE is run through GetDataReader, and whatever reader comes back is
                    // closed at once, since the statement returns no rows of interest.
                    myReaderQry = MyTest.GetDataReader(objCon, strDeleteQry);

                    if (myReaderQry != null)
                    {
                        if (!myReaderQry.IsClosed)
                        {
                            myReaderQry.Close();
                        }
                    }
                }


            }




            return strQryMode;
        }

        //!=====================================================
        public string saveRecords(string strFields, string strValues, string strTblName, string StrAutoColmnName, DbConnection objCon, string strWhereCond = "")
        {
            // An upsert: if a row matches strWhereCond, every listed field is updated; otherwise a
            // new row is inserted. Fields are split on commas and values on the two-character
            // separator "`^", then paired by position. If there are fewer values than fields,
            // IndexOutOfRangeException is thrown while the SQL is being built.
            string strQryMode = "";

            string[] StrSplitFields = System.Text.RegularExpressions.Regex.Split(strFields, ",");
            // For example, values "x`^it's" split into "x" and "it's", which become 'x' and
            // 'it''s' after SqlQuote.
            string[] StrSplitValues = strValues.Split(new string[] { "`^" }, StringSplitOptions.None);

            // The existence check uses the same field list and condition text as the later UPDATE,
            // so both see the same rows.
            string strSelQry = "SELECT " + strFields + " FROM " + strTblName + " ";
            if (strWhereCond.Trim().Length != 0)
            {
                strSelQry += " WHERE " + strWhereCond;
            }

            IDataReader myReaderQry = MyTest.GetDataReader(objCon, strSelQry);


            if (myReaderQry != null)
            {
                if (myReaderQry.Read())
                {
                    // Every value is written as a quoted string literal, whatever the column type.
                    // Fields "a,b" with values "x`^y" and condition "id=5" give "UPDATE tbl SET
                    // a='x' , b='y' WHERE id=5".
                    strQryMode = "UPDATE";
                    string strUpdateQry = "UPDATE " + strTblName + " SET ";
                    int iVar = 0;
                    // The first pair is written without a leading comma, so the loop starts at
                    // index 1 and prefixes " , " to each following pair.
                    strUpdateQry = strUpdateQry + StrSplitFields[0] + "='" + SqlQuote(StrSplitValues[0]) + "'";
                    for (iVar = 1; iVar < StrSplitFields.Length; iVar++)
                    {
                        strUpdateQry = strUpdateQry + " , " + StrSplitFields[iVar] + "='" + SqlQuote(StrSplitValues[iVar]) + "'";
                    }
                    if (strWhereCond.Trim().Length != 0)
                    {
                        strUpdateQry += " WHERE " + strWhereCond;
                    }
                    // The check reader is closed before the UPDATE is sent on the same connection.
                    myReaderQry.Close();
                    myReaderQry = MyTest.GetDataReader(objCon, strUpdateQry);

                    if (myReaderQry != null)
                    {
                        if (!myReaderQry.IsClosed)
                        {
                            myReaderQry.Close();
                        }
                    }
                }
                else
                {
                    string strInsertQry = "";
                    string strVals = string.Empty;
                    int iVar = 0;
                    int iFirstField = 0;
                    // With an auto column named, its next value is computed here as MAX+1 and
                    // placed first, and all listed fields follow from index 0. With an empty name,
                    // the first listed field takes the leading position instead.
                    if (StrAutoColmnName != "")
                    {
                        strInsertQry = "Insert into " + strTblName + "( " + StrAutoColmnName;
                        strQryMode = "INSERT";
                        int MaxColmnVal = 0;
                        // The column name is wrapped in square brackets so that it is read as a
                        // single identifier.
                        string strSQrySelMax = "SELECT MAX([" + StrAutoColmnName + "]) as num  FROM " + strTblName;
                        // The check reader is still open on this path, so it is closed before the
                        // MAX query runs on the same connection.
                        if (myReaderQry != null)
                        {
                            if (!myReaderQry.IsClosed)
                            {
                                myReaderQry.Close();
                            }
                        }
                        IDataReader myReaderMaxVal = MyTest.GetDataReader(objCon, strSQrySelMax);
                        if (myReaderMaxVal != null)
                        {
                            if (myReaderMaxVal.Read())
                            {
                                string maxValue = myReaderMaxVal.GetValue(0).ToString();
                                // MAX over an empty table is NULL, which reads as "", so the first
                                // row inserted gets 1.
                                if (maxValue == "")
                                {
                                    MaxColmnVal = 0;
                                }
                                else
                                {
                                    MaxColmnVal = Convert.ToInt32(maxValue);
                                }
                                // If the current maximum is 41, the new row gets 42.
                                // Convert.ToInt32 throws FormatException when the maximum is not
                                // an integer, and OverflowException when it is beyond the Int32
                                // range.
                                MaxColmnVal++;
                                myReaderMaxVal.Close();
                                // The computed number is written quoted, giving for example ")
                                // Values ('42'". The table name plus fields "a,b" then lead to
                                // "Insert into tbl( id , a , b) Values ('42' , 'x' , 'y' )".
                                strVals = ") Values ('" + MaxColmnVal + "'";
                                iFirstField = 0;
                            }
                        }
                    }
                    else
                    {
                        // Without an auto column, the first field and its value open both lists,
                        // and iFirstField = 1 stops the loop from adding them a second time.
                        strInsertQry = "Insert into " + strTblName + "( ";
                        strInsertQry = strInsertQry + StrSplitFields[0];
                        strVals = ") Values ('" + SqlQuote(StrSplitValues[0]) + "'";
                        iFirstField = 1;
                    }

                    // Adds the remaining field names and their quoted values in step, so the
                    // column list and the value list keep the same order and the same count.
                    for (iVar = iFirstField; iVar < StrSplitFields.Length; iVar++)
                    {
                        strInsertQry = strInsertQry + " , " + StrSplitFields[iVar];
                        strVals = strVals + " , '" + SqlQuote(StrSplitValues[iVar]) + "'";
                    }

                    // The value list begins with ") Values (", which closes the column list, so
                    // adding " )" here completes the statement.
                    strInsertQry = strInsertQry + strVals + " )";
                    if (myReaderQry != null)
                    {
                        if (!myReaderQry.IsClosed)
                        {
                            myReaderQry.Close();
                        }
                    }
                    // The INSERT is run through GetDataReader, and the returned reader is closed
                    // straight away.
                    myReaderQry = MyTest.GetDataReader(objCon, strInsertQry);
                    if (myReaderQry != null)
                    {
                        if (!myReaderQry.IsClosed)
                        {
                            myReaderQry.Close();
                        }
                    }

                }


            }




            // The result is "UPDATE" after an update and "INSERT" only on the auto-column path. An
            // insert without an auto column, or a null check reader, returns "".
            return strQryMode;
        }

        //!=====================================================
        public int GetMaxColmnVal(string StrMaxColmnName, string strTblName, DbConnection objCon)
        {
            // Returns the next free value for a numeric column: MAX+1, or 1 when the table is
            // empty and MAX is NULL. It returns 0 only when the reader is null or yields no row,
            // so callers can tell 0 apart from a real next value.
            int MaxColmnVal = 0;
            string strSQrySelMax = "SELECT MAX([" + StrMaxColmnName + "]) as num  FROM " + strTblName;

            IDataReader myReaderMaxVal = MyTest.GetDataReader(objCon, strSQrySelMax);
            if (myReaderMaxVal != null)
            {
                if (myReaderMaxVal.Read())
                {
                    string maxValue = myReaderMaxVal.GetValue(0).ToString();
                    if (maxValue == "")
                    {
                        MaxColmnVal = 0;
                    }
                    else
                    {
                        MaxColmnVal = Convert.ToInt32(maxValue);
                    }
                    MaxColmnVal++;
                    myReaderMaxVal.Close();
                }
            }
            return MaxColmnVal;
        }
        //!=====================================================
        public void fill_Comb(DbConnection dbcon, string m_strQry, string whereCond, string strField, System.Windows.Controls.ComboBox cmb)
        {
            // The condition is appended after " WHERE ", so m_strQry must not already contain its
            // own WHERE clause. An empty or whitespace-only condition leaves the query unchanged,
            // while a null condition throws on Trim.
            string strQry = m_strQry;
            if (whereCond.Trim().Length != 0)
            {
                strQry = strQry + " WHERE " + whereCond;
            }
            IDataReader myReader = MyTest.GetDataReader(dbcon, strQry);
          // The reader and the name of the column to show go to MyTest.SetReaderToCmb, which fills
          // the WPF combo box. This method does not close the reader itself.
          MyTest.SetReaderToCmb(myReader, cmb, strField);
        }
        //!=====================================================
        public int GetServiceId(string Service_Code_val)
        {
            // Queries the column ins_S_ServiceID on the client-master connection, matching on the
            // quoted service code.
            int Service_Id = 0;
            string Service_QRy = "select ins_S_ServiceID from tbl_CMaster_Services where str_S_ServiceCode='" + SqlQuote(Service_Code_val) + "'";

            IDataReader drService = MyTest.GetDataReader(gcnMASTER_Client, Service_QRy);

            if (drService != null)
            {
                // Read() is checked before GetValue, so no row is never read. A NULL value reads
                // as DBNull, whose text is "", and is skipped, so the ID stays 0. Only the first
                // row is used.
                if (drService.Read() && drService.GetValue(0).ToString() != "")
                {
                    Service_Id = Convert.ToInt32(drService.GetValue(0).ToString());

                }
                drService.Close();
            }

            return Service_Id;
        }
       
        public string GetServiceCode(string intService_Id)
        {
            string strServiceCode = "";
            // The ID is taken as a string and compared as a quoted literal. Only the first row is
            // used, and no row or an empty value gives "".
            string Service_Code_Qry = "select str_S_ServiceCode from tbl_CMaster_Services where ins_S_ServiceID='" + SqlQuote(intService_Id) + "'";


            IDataReader dr = MyTest.GetDataReader(gcnMASTER_Client, Service_Code_Qry);


            if (dr.Read() && dr.GetValue(0).ToString() != "")
            {
                strServiceCode = dr.GetValue(0).ToString();

            }
            dr.Close();
            return strServiceCode;
        }
        public string GetServiceDesc(string intService_Id)
        {
            string strServiceDesc = "";
            // The ID string is converted before the query is built. Non-numeric text throws
            // FormatException here, and a null string converts to 0, which then queries for ID 0.
            string Service_QRy = "select str_S_ServiceDesc from tbl_CMaster_Services where ins_S_ServiceID=" + Convert.ToInt32(intService_Id);

            IDataReader drService = MyTest.GetDataReader(gcnMASTER_Client, Service_QRy);
            if (drService != null)
            {
                if (drService.Read() && drService.GetValue(0).ToString() != "")
                {
                    strServiceDesc = drService.GetValue(0).ToString();

                }
                drService.Close();
            }
            return strServiceDesc;
        }
        //!=====================================================
        public int GetInslId(string insl_Code_val)
        {
            int Insl_Id = 0;
            // The same first-row pattern against the insulation table on the master connection: no
            // row, a NULL ID or a null reader gives 0.
            string Insl_QRy = "select int_S_Insu_ID from tbl_Master_ProPipe_Insulation where str_S_Insu_Code='" + SqlQuote(insl_Code_val) + "'";

            IDataReader drInsl = MyTest.GetDataReader(gcnMASTER, Insl_QRy);
            if (drInsl != null)
            {
                if (drInsl.Read() && drInsl.GetValue(0).ToString() != "")
                {
                    Insl_Id = Convert.ToInt32(drInsl.GetValue(0).ToString());

                }
                drInsl.Close();
            }
            return Insl_Id;
        }
        public string GetInslCode(int InslId)
        {
            string strInsltCode = "";
            // The reverse lookup by the numeric ID. The first row's code is returned, or "" when
            // there is none or the value is NULL.
            string strInsl_Code_Qry = "select str_S_Insu_Code from tbl_Master_ProPipe_Insulation where int_S_Insu_ID=" + InslId;

            IDataReader dr = MyTest.GetDataReader(gcnMASTER, strInsl_Code_Qry);


            if (dr.Read() && dr.GetValue(0).ToString() != "")
            {
                strInsltCode = dr.GetValue(0).ToString();

            }
            dr.Close();
            return strInsltCode;
        }
        //!=====================================================
        public int GetLinePrpId(string strLinePrpDesc)
        {
            int Line_prp_Id = 0;
            // Looks up the line property ID by its quoted description and uses the first row. No
            // row, a NULL ID or a null reader gives 0.
            string Line_Prp_QRy = "select int_S_Line_Prop_ID from tbl_Master_ProPipe_LineProps where str_S_Line_Prop_Desc='" + SqlQuote(strLinePrpDesc) + "'";

            IDataReader dr1 = MyTest.GetDataReader(gcnMASTER, Line_Prp_QRy);
            if (dr1 != null)
            {
                if (dr1.Read() && dr1.GetValue(0).ToString() != "")
                {
                    Line_prp_Id = Convert.ToInt32(dr1.GetValue(0).ToString());

                }
                dr1.Close();
            }
            return Line_prp_Id;
        }
        public string GetLinePrpDesc(int LinePrpId)
        {
            string strLinePrpDesc = "";
            // The reverse lookup. The first row's description is returned, or "" when there is no
            // row or the value is NULL.
            string strLinePrpDesc_Qry = "select str_S_Line_Prop_Desc from tbl_Master_ProPipe_LineProps where int_S_Line_Prop_ID=" + LinePrpId;


            IDataReader dr2 = MyTest.GetDataReader(gcnMASTER, strLinePrpDesc_Qry);


            if (dr2.Read() && dr2.GetValue(0).ToString() != "")
            {
                strLinePrpDesc = dr2.GetValue(0).ToString();

            }
            dr2.Close();
            return strLinePrpDesc;
        }

        //!=====================================================
        public int GetBrTypeId(string br_Code_val)
        {
            int Br_type_Id = 0;
            // Looks up the branch type ID by its quoted branch code and uses the first row. No
            // row, a NULL ID or a null reader gives 0.
            string Br_type_QRy = "select int_S_Branch_Type_ID from tbl_Master_Propipe_Branches where str_S_Branch_Code='" + SqlQuote(br_Code_val) + "'";

            IDataReader dr3 = MyTest.GetDataReader(gcnMASTER, Br_type_QRy);
            if (dr3 != null)
            {
                if (dr3.Read() && dr3.GetValue(0).ToString() != "")
                {
                    Br_type_Id = Convert.ToInt32(dr3.GetValue(0).ToString());

                }
                dr3.Close();
            }
            return Br_type_Id;
        }

        public string GetBranchCode(int BrTypeId)
        {
            string strBrCode = "";
            // The reverse lookup by branch type ID, returning the first row's code or "".
            string strBranchTypecode_Qry = "select str_S_Branch_Code from tbl_Master_Propipe_Branches where int_S_Branch_Type_ID=" + BrTypeId;


            IDataReader dr4 = MyTest.GetDataReader(gcnMASTER, strBranchTypecode_Qry);


            if (dr4.Read() && dr4.GetValue(0).ToString() != "")
            {
                strBrCode = dr4.GetValue(0).ToString();

            }
            dr4.Close();
            return strBrCode;
        }
        //!=====================================================
        public int GetProjectClassId(string str_S_Class_Name, int int_P_Project_ID)
        {
            int int_Class_ID = 0;

            // The class name alone is not enough, since both the quoted name and the project ID
            // must match, so the same class name in two projects gives two different IDs. Only the
            // first row is used, and 0 means no match.
            string strQry = "select int_S_Class_ID from tbl_Project_Classes where str_S_Class_Name='" + SqlQuote(str_S_Class_Name) + "' And int_P_Project_ID= " + int_P_Project_ID;

            IDataReader myReaderclassId = MyTest.GetDataReader(gcnPROJECT, strQry);
            if (myReaderclassId != null)
            {
                if (myReaderclassId.Read() && myReaderclassId.GetValue(0).ToString() != "")
                {
                    int_Class_ID = Convert.ToInt32(myReaderclassId.GetValue(0).ToString());
                }

                myReaderclassId.Close();
            }
            return int_Class_ID;

        }
        //!=============================================
        public T GetMasterServices<T>(string Args)
        {

            // When Args is exactly "S" (the comparison is case-sensitive; "s" or null take the
            // reader branch), the query result comes back as text. Any other value returns the
            // open reader, which the caller must close.
            string ReturnString = "";
            string strQry = "select * from tbl_CMaster_Services";
            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER_Client, strQry, "*", "\n");
                // Convert.ChangeType turns the text into T. With T = string it is returned
                // unchanged; with T = int the text must parse, so an empty result throws
                // FormatException instead of giving 0.
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER_Client, strQry);
                // The reader is cast through object, so T must be IDataReader or a type the actual
                // reader can be cast to. T = string with a non-null reader throws
                // InvalidCastException.
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterSettings<T>(string Args)
        {

            string ReturnString = "";
            // Same two-way return as GetMasterServices, over the settings table on the
            // client-master connection.
            string strQry = "select * from tbl_CMaster_Settings";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER_Client, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER_Client, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        //!=============================================
        public T GetMasterNBs<T>(string Args)
        {


            string ReturnString = "";
            // Reads the whole pipe NB table on the master connection, returning it as text for "S"
            // or as a reader otherwise.
            string strQry = "select * from tbl_Master_Global_PipeNB";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterODs<T>(string Args)
        {


            string ReturnString = "";
            // Reads the whole pipe OD table on the master connection, returning it as text for "S"
            // or as a reader otherwise.
            string strQry = "select * from tbl_Master_Global_PipeOD";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterTubeODs<T>(string Args)
        {


            string ReturnString = "";
            // Reads the whole tube OD table on the master connection, returning it as text for "S"
            // or as a reader otherwise.
            string strQry = "select * from tbl_Master_Global_TubeOD";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterBaseMaterials<T>(string Args)
        {


            string ReturnString = "";
            // Reads every base material row on the master connection; GetBasematerialId and
            // GetBasematerial use the same table for single lookups.
            string strQry = "select * from tbl_Master_Global_Base_Materials";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterRatings<T>(string Args)
        {


            string ReturnString = "";
            // Reads every rating row on the master connection; GetRating_Id and GetRating use the
            // same table for single lookups.
            string strQry = "select * from tbl_Master_Global_Ratings";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterItems<T>(string Args)
        {


            string ReturnString = "";
            // The column list is fixed, so a caller reading by index gets item ID, code,
            // description, the two check flags and then the type description, in that order.
            string strQry = "select A.int_S_Item_ID,A.str_S_Item_Code,A.str_S_Item_Desc,A.bln_S_Item_Spec_Check,A.bln_S_Item_3DMTO_check,B.str_S_Item_Type_Desc from tbl_Master_Global_items A,tbl_Master_Global_Item_Types B";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);

                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterEndConnections<T>(string Args)
        {


            string ReturnString = "";
            string strQry = "select * from tbl_Master_Global_EndConns";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterItemEndConnections<T>(string Args, int ItemType_Desc)
        {


            string ReturnString = "";
            // The int argument is written unquoted into the filter on str_M_Item_Type_desc.
            string strQry = "select * from tbl_Master_Global_Item_EndConn where str_M_Item_Type_desc=" + ItemType_Desc;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterItemDimStds<T>(string Args, int ItemType_Desc)
        {


            string ReturnString = "";
            // Like GetMasterItemEndConnections, but over the dimension standards table, again with
            // the int written unquoted into the filter.
            string strQry = "select * from tbl_Master_Dimension_Global_Stds where str_M_Item_Type_desc=" + ItemType_Desc;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterPipeBases<T>(string Args)
        {


            string ReturnString = "";

            // Reads every pipe base row on the master connection; GetPipeszBaseId and
            // GetPipeszBase use the same table for single lookups.
            string strQry = "select * from tbl_Master_Global_Pipe_Bases";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetMasterBranchTypes<T>(string Args)
        {


            string ReturnString = "";
            // Reads every branch type row on the master connection; GetBrTypeId and GetBranchCode
            // use the same table for single lookups.
            string strQry = "select * from tbl_Master_Propipe_Branches";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterInsulationTypes<T>(string Args)
        {


            string ReturnString = "";
            // Reads every insulation type row on the master connection; GetInslId and GetInslCode
            // use the same table for single lookups.
            string strQry = "select * from tbl_Master_ProPipe_Insulation";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterLineProperties<T>(string Args)
        {


            string ReturnString = "";
            // Reads every line property row on the master connection; GetLinePrpId and
            // GetLinePrpDesc use the same table for single lookups.
            string strQry = "select * from tbl_Master_ProPipe_LineProps";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetMasterItemTypes<T>(string Args)
        {

            string ReturnString = "";
            // Rows with a NULL sort order are left out. The query has no ORDER BY, so the order of
            // the returned rows is whatever the database gives.
            string strQry = "select str_S_Item_Type_Desc from tbl_Master_Global_Item_Types Where int_S_Item_Type_Sort_Order is not null";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnMASTER, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnMASTER, strQry);
                return (T)(object)myReader;
            }


        }
        //!===========Project Details============================
        public T GetProjectCodes<T>(string Args)
        {

            string ReturnString = "";
            // Lists every project over the project connection. GetProjectId maps one project code
            // to its ID.
            string strQry = "select * from tbl_Project_Details"; ;
            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectInfo<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Filters on int_S_Project_ID, while the other project tables below filter on
            // int_P_Project_ID.
            string strQry = "select * from tbl_Project_Details where int_S_Project_ID=" + int_P_Project_ID;  

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectClasses<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Returns every class defined for the given project.
            string strQry = "select * from tbl_Project_Classes WHERE int_P_Project_ID =" + int_P_Project_ID;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }



        }
        //!=============================================
        public T GetProjectServices<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Returns every service defined for the given project.
            string strQry = "select * from tbl_Project_Services where int_P_Project_ID=" + int_P_Project_ID; ;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectInsulations<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Returns every insulation row for the given project.
            string strQry = "select * from tbl_Project_Insulation where int_P_Project_ID=" + int_P_Project_ID;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }

        /// <summary>
        /// An overload that also narrows the result to one insulation ID; both filters must match.
        /// </summary>
        public T GetProjectInsulations<T>(string Args, int int_P_Project_ID, int int_M_Insulation_ID)
        {

            string ReturnString = "";
            string strQry = "select * from tbl_Project_Insulation where int_M_Insulation_ID=" + int_M_Insulation_ID + " And int_P_Project_ID=" + int_P_Project_ID;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectAreas<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Returns every area defined for the given project.
            string strQry = "select * from tbl_Project_Areas where int_P_Project_ID=" + int_P_Project_ID;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectLineID<T>(string Args, int int_P_Project_ID, string str_S_Line_Number)
        {

            string strTable = "tbl_Project_Lines";
            string strColmnName = "int_S_Line_ID";
            // The line number is a string, so it is quoted with SqlQuote, unlike the project ID,
            // which is written as a bare number.
            string strQryCnd = " And str_S_Line_Number='" + SqlQuote(str_S_Line_Number) + "'";
            string ReturnString = "";

            string strQry = "select " + strColmnName + " from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                // With T = int, an existing line such as ID 12 comes back as 12, but no matching
                // line gives empty text and Convert.ChangeType throws FormatException.
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        //! Lines>>>>>>>>>>0>>>>0>>>>0
        public T GetProjectLineNumber<T>(string Args, int int_P_Project_ID, int int_S_Line_ID)
        {

            string ReturnString = "";
            string strTable = "tbl_Project_Lines";


            // The reverse of GetProjectLineID: both the project and the line ID must match, and
            // only the line number column is selected.
            string strQryCnd = " And int_S_Line_ID =" + int_S_Line_ID;

            string strColmnName = "str_S_Line_Number";

            string strQry = "select " + strColmnName + " from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectLineInsThk<T>(string Args, int int_P_Project_ID, int int_S_Line_ID)
        {

            string strTable = "tbl_Project_Lines";


            string strQryCnd = " And int_S_Line_ID =" + int_S_Line_ID;

            // Selects only the insulation thickness column of one line, identified by both the
            // project ID and the line ID.
            string strColmnName = "dbl_S_Insulation_Thickness#MM";

            string strQry = "select " + strColmnName + " from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;
            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectClassDetails<T>(string Args, int int_P_Project_ID, int int_S_Class_ID)
        {


            string strTable = "tbl_Project_Classes";


            string strColmnName = "*";

            // Both the project ID and the class ID must match, so at most the rows of that one
            // class in that project are returned.
            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + " And int_S_Class_ID=" + int_S_Class_ID;

            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectLines<T>(string Args, int int_P_Project_ID)
        {


            string strTable = "tbl_Project_Lines";


            string strColmnName = "*";

            // Returns every line of the project with all its columns.
            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID;

            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetFloorDetails<T>(string Args, int int_P_Project_ID)
        {



            string strTable = "tbl_Project_Floors";


            string strColmnName = "*";

            // Returns every floor row of the project.
            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID;
            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectColors<T>(string Args, int int_P_Project_ID, int int_M_Size_ID)
        {


            string strTable = "tbl_Project_Size_Colors";


            string strColmnName = "*";

            // Narrows the project's size colours to one size ID.
            string strQryCnd = " And int_M_Size_ID =" + int_M_Size_ID;
            string ReturnString = "";

            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;


            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectBatteryLimits<T>(string Args, int int_P_Project_ID)
        {


            string strTable = "tbl_Project_BatteryLimits";


            string strColmnName = "*";

            // Returns every battery limit row of the project.
            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID;
            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectBranches<T>(string Args, int int_P_Project_ID, int int_M_Branch_Type_ID)
        {

            string strTable = "tbl_Project_Branches";


            // Narrows the project's branches to one branch type ID.
            string strQryCnd = " And int_M_Branch_Type_ID =" + int_M_Branch_Type_ID;

            string strColmnName = "*";

            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetLineProperties<T>(string Args, int int_P_Project_ID, int int_M_Property_ID)
        {

            string ReturnString = "";

            // Both the property ID and the project ID must match.
            string strQry = "select * from tbl_Project_LineProps where int_M_Property_ID=" + int_M_Property_ID + " And int_P_Project_ID=" + int_P_Project_ID; ;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectSettings<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";
            // Returns every settings row of the project.
            string strQry = "select * from tbl_Project_Settings where int_P_Project_ID=" + int_P_Project_ID; ;


            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetLineNumberFormat<T>(string Args, int int_P_Project_ID)
        {

            string ReturnString = "";

            // Returns the line number format rows of the project.
            string strQry = "select * from tbl_Project_LineNum_Format where int_P_Project_ID=" + int_P_Project_ID; ;

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }

        }
        //!=============================================
        public T GetProjectClassServices<T>(string Args, int int_P_Project_ID, int int_P_Class_ID)
        {
            string strTable = "tbl_Project_Classwise_Services";


            // Returns the services assigned to one class within one project.
            string strQryCnd = " And int_P_Class_ID =" + int_P_Class_ID;

            string strColmnName = "*";

            string strQry = "select " + strColmnName + "from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            string ReturnString = "";

            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetClassID<T>(string Args, int int_P_Project_ID, string str_S_Class_Name)
        {

            string strTable = "tbl_Project_Classes";


            // The same lookup as GetProjectClassId, but with the two-way return: the class name is
            // quoted, and the project ID is written unquoted.
            string strQryCnd = " And str_S_Class_Name = '" + SqlQuote(str_S_Class_Name) + "'";

            string strColmnName = "int_S_Class_ID";

            string strQry = "select " + strColmnName + " from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            string ReturnString = "";


            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }
        //!=============================================
        public T GetProjectServiceId<T>(string Args, int int_P_Project_ID, string str_S_Service_Code)
        {

            string strTable = "tbl_Project_Services";


            // Looks up a project's service ID by its quoted service code. With T = int, an empty
            // result throws FormatException, unlike GetServiceId, which returns 0.
            string strQryCnd = " And str_S_Service_Code = '" + SqlQuote(str_S_Service_Code) + "'";

            string strColmnName = "int_S_Service_ID";

            string strQry = "select " + strColmnName + " from " + strTable + " where int_P_Project_ID=" + int_P_Project_ID + strQryCnd;

            string ReturnString = "";
            if (Args == "S")
            {
                ReturnString = MyTest.GetRecordString(gcnPROJECT, strQry, "*", "\n");
                return (T)Convert.ChangeType(ReturnString, typeof(T));
            }
            else
            {
                IDataReader myReader = null;
                myReader = MyTest.GetDataReader(gcnPROJECT, strQry);
                return (T)(object)myReader;
            }


        }


    }
}
