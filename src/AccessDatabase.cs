/*
 * Static helpers run SQL text against a database file in the program's startup folder: SetData
 * executes a statement for its side effects, and GetData returns a query's rows as a DataTable.
 * Each call creates and disposes its own connection, and OLE DB errors are shown in a message box
 * instead of being thrown.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TrahApp
{
    class AccessDatabase
    {
        /// <summary>
        /// Built once from the executable's folder, so the database file must sit beside the
        /// program.
        /// </summary>
        public static string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Application.StartupPath + @"\Negaresh.accdb;Persist Security Info=False";



        public static void SetData(string sqlStr)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand comm = new OleDbCommand(sqlStr, conn);
            comm.CommandType = CommandType.Text;
            comm.CommandText = sqlStr;
           try
            {
                conn.Open();
                comm.ExecuteNonQuery();
               
            }
            catch (System.Data.OleDb.OleDbException exSQL)
            {
                // Only OleDbException is caught, and the caller gets no signal that the statement
                // failed.
                System.Windows.Forms.MessageBox.Show("Error Connecting to Database: " + exSQL.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        public static DataTable GetData(string sqlCommand)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand comm = new OleDbCommand(sqlCommand, conn);
            OleDbDataAdapter oleAdapter = new OleDbDataAdapter();
            oleAdapter.SelectCommand = comm;
            DataTable dsSelect = new DataTable();
            try
            {
                // Fill opens the closed connection itself and closes it afterwards, so no explicit
                // Open is needed here.
                oleAdapter.Fill(dsSelect);
            }
            catch (System.Data.OleDb.OleDbException exSQL)
            {
                System.Windows.Forms.MessageBox.Show("Error Connecting to Database: " + exSQL.Message);
            }
            finally
            {
                conn.Dispose();
            }
            // After a caught error, this table may be empty.
            return dsSelect;
        }

    }
}
