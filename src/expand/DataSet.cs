/*
 * Runs MySQL statements with positional parameters against the Student table, using the "db"
 * connection string. Each call builds its own adapter and returns a new DataTable.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DataSetTableAdapters
{
    public class StudentTableAdapter
    {
        private DataTable Query(string sql, params string[] values)
        {
            MySqlDataAdapter da = new MySqlDataAdapter(sql, ConfigurationManager.ConnectionStrings["db"].ConnectionString);
            // Values bind by position to @p0, @p1 and so on, so the placeholders in the SQL must
            // follow the argument order.
            for (int i = 0; i < values.Length; i++)
                da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable GetDataByID(string id)
        {
            return Query("SELECT * FROM Student WHERE S_id = @p0", id);
        }

        public void UpdatePassword(string password, string id)
        {
            // Runs through the same Fill path, and the returned table is ignored.
            Query("UPDATE Student SET S_password = @p0 WHERE S_id = @p1", password, id);
        }
    }
}
