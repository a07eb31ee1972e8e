/*
 * Runs SQL against a Jet database file through OLE DB. The connection string is built from the
 * file path with the Jet 4.0 provider, and query results come back as a DataTable.
 */
using System.Data;
using System.Data.OleDb;

namespace NorriDor
{
    static class DBHelper
    {

        static string GetConnString(string szDBPath)
        {
            // The builder formats DataSource and Provider into a valid connection string, so a
            // path that contains spaces needs no manual quoting.
            OleDbConnectionStringBuilder oleDbConnectionStringBuilder = new OleDbConnectionStringBuilder();
            oleDbConnectionStringBuilder.DataSource = szDBPath;
            oleDbConnectionStringBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
            return oleDbConnectionStringBuilder.ConnectionString;
        }

        public static DataTable GetDataTable(string SQL, string szDBPath)
        {
            // Each call opens its own connection and closes it on return, so no connection
            // outlives a call.
            using (OleDbConnection cn = new OleDbConnection(GetConnString(szDBPath)))
            using (OleDbCommand cmd = new OleDbCommand(SQL, cn))
            {
                cn.Open();

                DataTable dt = new DataTable();
                // Load copies every row into the table, so the returned table stays usable after
                // the connection is disposed.
                dt.Load(cmd.ExecuteReader());


                return dt;
            }
        }

        public static bool ExecuteQuery(string SQL, string szDBPath)
        {
            return true;
        }
    }
}
