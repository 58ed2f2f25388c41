using System.Data;
using System.Data.Common;
using System.Text;

namespace PROPIPE_STDLINKCODE
{
    /// <summary>
    /// Runs SQL text on a connection for ConnectDb and its callers: readers, one-string answers
    /// and combo filling.
    /// </summary>
    public static class MyTest
    {
        /// <summary>
        /// Every value of every row, fields joined by fieldSeparator and rows by rowSeparator;
        /// "" when there is no row or the text fails.
        /// </summary>
        public static string GetRecordString(DbConnection dbcon, string query, string fieldSeparator, string rowSeparator)
        {
            StringBuilder result = new StringBuilder();
            IDataReader reader = GetDataReader(dbcon, query);
            if (reader == null)
            {
                return "";
            }
            using (reader)
            {
                bool firstRow = true;
                while (reader.Read())
                {
                    if (!firstRow)
                    {
                        result.Append(rowSeparator);
                    }
                    firstRow = false;
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (i > 0)
                        {
                            result.Append(fieldSeparator);
                        }
                        result.Append(reader.GetValue(i).ToString());
                    }
                }
            }
            return result.ToString();
        }

        public static IDataReader GetDataReader(DbConnection dbcon, string query)
        {
            return GetDataReader_old(dbcon, query);
        }

        /// <summary>
        /// Opens the connection when it is not open and runs the text; null when the text fails.
        /// </summary>
        public static DbDataReader GetDataReader_old(DbConnection dbcon, string query)
        {
            try
            {
                if (dbcon.State != ConnectionState.Open)
                {
                    dbcon.Open();
                }
                DbCommand command = dbcon.CreateCommand();
                command.CommandText = query;
                return command.ExecuteReader();
            }
            catch (DbException)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the WPF combo with the given field of each row.
        /// </summary>
        public static void SetReaderToCmb(IDataReader reader, System.Windows.Controls.ComboBox cmb, string field)
        {
            cmb.Items.Clear();
            if (reader == null)
            {
                return;
            }
            while (reader.Read())
            {
                cmb.Items.Add(reader[field].ToString());
            }
            reader.Close();
        }
    }
}
