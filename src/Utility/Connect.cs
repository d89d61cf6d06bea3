using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Utility
{
    /// <summary>
    /// Runs the site's stored procedures. The connection string is read from the application's
    /// config file under the name "ConnectionString".
    /// </summary>
    public class Connect
    {
        public const string ConnectionStringName = "ConnectionString";

        // Read once, at the first call: under Mono, System.Web's configuration takes the place of
        // the application's config file once a control has rendered.
        static string connectionString;

        SqlConnection con;

        static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                    connectionString = ConfigurationManager.ConnectionStrings[ConnectionStringName].ConnectionString;
                return connectionString;
            }
        }

        SqlConnection OpenConnection()
        {
            if (con == null)
                con = new SqlConnection(ConnectionString);
            if (con.State != ConnectionState.Open)
                con.Open();
            return con;
        }

        /// <summary>
        /// Runs one command for the procedure and clears its parameters afterwards, success or
        /// failure, so that its parameters are free to join another command.
        /// </summary>
        static T Run<T>(SqlConnection connection, string proc, SqlParameter[] p, Func<SqlCommand, T> work)
        {
            using (SqlCommand cmd = new SqlCommand(proc, connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    if (p != null)
                        cmd.Parameters.AddRange(p);
                    return work(cmd);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Runs the procedure. When it returns a row, the first value of that row comes back;
        /// else the number of rows changed.
        /// </summary>
        public int ExcuteProce(string proc, SqlParameter[] p)
        {
            return Run(OpenConnection(), proc, p, cmd =>
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0 && reader.Read())
                            return reader.IsDBNull(0) ? 0 : Convert.ToInt32(reader.GetValue(0));
                    } while (reader.NextResult());
                    reader.Close();
                    return reader.RecordsAffected;
                }
            });
        }

        /// <summary>
        /// Returns a reader on a connection of its own, so that it stays readable after
        /// Disconnect; closing the reader closes that connection.
        /// </summary>
        public SqlDataReader GetDatareaderProc(string proc, SqlParameter[] p)
        {
            SqlConnection readerConnection = new SqlConnection(ConnectionString);
            try
            {
                readerConnection.Open();
                return Run(readerConnection, proc, p, cmd => cmd.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch
            {
                readerConnection.Dispose();
                throw;
            }
        }

        public DataSet GetDsetProc(string proc, SqlParameter[] p)
        {
            return Run(OpenConnection(), proc, p, cmd =>
            {
                DataSet ds = new DataSet();
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    adapter.Fill(ds);
                return ds;
            });
        }

        /// <summary>
        /// The DataSet that the export methods hand on to their spreadsheets.
        /// </summary>
        public DataSet GetDsetProc1(string proc, SqlParameter[] p)
        {
            return GetDsetProc(proc, p);
        }

        /// <summary>
        /// The first value of the first row as text, or null when there is no row.
        /// </summary>
        public string GetScalarProc(string proc, SqlParameter[] p)
        {
            return Run(OpenConnection(), proc, p, cmd =>
            {
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? null : value.ToString();
            });
        }

        DataTable GetTable(string proc, SqlParameter[] p)
        {
            DataSet ds = GetDsetProc(proc, p);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Fills the grid from the procedure, with a first column SNO counting the rows from 1.
        /// </summary>
        public void GdBind_SNO(GridView grid, string proc, SqlParameter[] p)
        {
            DataTable table = GetTable(proc, p);
            DataColumn sno = table.Columns.Add("SNO", typeof(int));
            sno.SetOrdinal(0);
            for (int i = 0; i < table.Rows.Count; i++)
                table.Rows[i][sno] = i + 1;
            grid.DataSource = table;
            grid.DataBind();
        }

        public void DdBing(DropDownList list, string proc, string textField, string valueField, SqlParameter[] p)
        {
            BindList(list, proc, textField, valueField, p);
        }

        public void LsBing(ListBox list, string proc, string textField, string valueField, SqlParameter[] p)
        {
            BindList(list, proc, textField, valueField, p);
        }

        void BindList(ListControl list, string proc, string textField, string valueField, SqlParameter[] p)
        {
            list.DataSource = GetTable(proc, p);
            list.DataTextField = textField;
            list.DataValueField = valueField;
            list.DataBind();
        }

        public void Disconnect()
        {
            if (con != null)
            {
                con.Dispose();
                con = null;
            }
        }
    }
}
