// PROPIPE_STDLINKCODE used as a caller would: ConnectDb opens the connections that App.config
// names (through the Jet stand-in, on LinkExample.mdb in the current folder, made afresh each run),
// and the example prints a look-up both ways, GetMaxColmnVal, saveRecords, the Get...<T> readers,
// deleteRecords and GetProjectId on rows it adds itself.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using PROPIPE_STDLINKCODE;

namespace LinkExample
{
    internal static class Program
    {
        /// <summary>
        /// Table names the base-material table for the calls below; the insert in Main spells the
        /// same name out in its SQL, so both must be changed together.
        /// </summary>
        private const string Table = "tbl_Master_Global_Base_Materials";

        private static void Main()
        {
            // Removes the database file left by an earlier run, so the fixed IDs inserted below
            // start from an empty table; File.Delete does nothing when the file is absent.
            File.Delete("LinkExample.mdb");
            ConnectDb link = new ConnectDb();
            // Two rows go in with one statement, their four values bound as @p0 to @p3 by Run.
            Run(link.gcnMASTER, "INSERT INTO tbl_Master_Global_Base_Materials (int_S_Base_Mat_ID, str_S_Base_Material) VALUES (@p0, @p1), (@p2, @p3)", 1, "Carbon Steel", 2, "Stainless Steel");
            Run(link.gcnPROJECT, "INSERT INTO tbl_Project_Details (int_S_Project_ID, str_S_Project_Code) VALUES (@p0, @p1)", 7, "P-100");

            int id = link.GetBasematerialId("Stainless Steel");
            Console.WriteLine("GetBasematerialId(\"Stainless Steel\") = " + id);
            Console.WriteLine("GetBasematerial(" + id + ") = " + link.GetBasematerial(id));
            Console.WriteLine("GetMaxColmnVal (next id) = " + link.GetMaxColmnVal("int_S_Base_Mat_ID", Table, link.gcnMASTER));
            Console.WriteLine("saveRecords Duplex: " + link.saveRecords("str_S_Base_Material", "Duplex", Table, "int_S_Base_Mat_ID", link.gcnMASTER, "str_S_Base_Material = 'Duplex'"));
            // Its condition uses ID 3, the same one deleteRecords uses later, so the row it writes
            // is the one removed there.
            Console.WriteLine("saveRecords Super Duplex: " + link.saveRecords("str_S_Base_Material", "Super Duplex", Table, "int_S_Base_Mat_ID", link.gcnMASTER, "int_S_Base_Mat_ID = 3"));
            Console.WriteLine("GetMasterBaseMaterials<string>(\"S\"):\n" + link.GetMasterBaseMaterials<string>("S"));
            Console.WriteLine("GetMasterBaseMaterials<IDataReader>(\"R\"):");
            // The using block disposes the reader once the loop ends, before the next query runs.
            using (IDataReader reader = link.GetMasterBaseMaterials<IDataReader>("R"))
            {
                while (reader.Read())
                {
                    Console.WriteLine(reader["int_S_Base_Mat_ID"] + " | " + reader["str_S_Base_Material"]);
                }
            }
            Console.WriteLine("deleteRecords id 3: " + link.deleteRecords("*", Table, link.gcnMASTER, "int_S_Base_Mat_ID = 3"));
            Console.WriteLine("GetMasterBaseMaterials<string>(\"S\"):\n" + link.GetMasterBaseMaterials<string>("S"));
            Console.WriteLine("GetProjectId(\"P-100\") = " + link.GetProjectId("P-100"));
            // P-999 is never inserted, so this line shows what GetProjectId returns for an unknown
            // code.
            Console.WriteLine("GetProjectId(\"P-999\") = " + link.GetProjectId("P-999"));
            // All three connections are closed, including gcnMASTER_Client, which nothing above
            // uses.
            link.Close(link.gcnMASTER_Client);
            link.Close(link.gcnPROJECT);
            link.Close(link.gcnMASTER);
        }

        private static void Run(DbConnection connection, string sql, params object[] values)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // Run never opens the connection, and ExecuteNonQuery needs an open one, so the
                // connection must already be open when Run is called.
                command.ExecuteNonQuery();
            }
        }
    }
}
