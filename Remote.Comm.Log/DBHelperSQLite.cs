using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Remote.Database.SQLite.Helper
{
    /// <summary>
    /// 本地SQLite日志库；表结构见Log.sql，首次使用时建立
    /// </summary>
    public static class DBHelperSQLite
    {
        /// <summary>
        /// 连接字符串，默认为程序目录下的Log.db
        /// </summary>
        public static string ConnectionString = "Data Source=" + Path.Combine(AppContext.BaseDirectory, "Log.db");

        /// <summary>
        /// 已建立表结构的连接字符串
        /// </summary>
        private static string _SchemaConnectionString;

        /// <summary>
        /// Every call opens a new connection. The embedded Log.sql script runs on the first open
        /// for each distinct ConnectionString, so assigning a new ConnectionString makes the next
        /// open run it against that database.
        /// </summary>
        private static SQLiteConnection Open()
        {
            SQLiteConnection connection = new SQLiteConnection(ConnectionString);
            connection.Open();
            if (_SchemaConnectionString != ConnectionString)
            {
                // The resource name is namespace plus file name. If it is not found, the reader
                // throws before any schema is created.
                using (StreamReader reader = new StreamReader(typeof(DBHelperSQLite).Assembly.GetManifestResourceStream("Remote.Database.SQLite.Helper.Log.sql")))
                using (SQLiteCommand cmd = new SQLiteCommand(reader.ReadToEnd(), connection))
                {
                    cmd.ExecuteNonQuery();
                }
                // This is recorded only after the script succeeds, so a failed script is tried
                // again on the next open.
                _SchemaConnectionString = ConnectionString;
            }
            return connection;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        private static DataTable Query(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        private static string Where(string strWhere)
        {
            // A null or empty filter adds no where clause. Any other text is appended exactly as
            // given.
            return string.IsNullOrEmpty(strWhere) ? string.Empty : " where " + strWhere;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="startIndex">返回记录开始序号（从1开始）</param>
        /// <param name="totalCount">符合条件的总记录数</param>
        public static DataTable GetListByPage(string tableName, string strWhere, string orderby, int startIndex, int pageSize, ref int totalCount)
        {
            // The count and the page use the same filter, so totalCount describes the rows the
            // page is taken from.
            totalCount = Convert.ToInt32(Query("select count(1) from " + tableName + Where(strWhere)).Rows[0][0]);
            // startIndex is 1-based and the SQLite offset is 0-based. Example: startIndex 21 with
            // pageSize 20 gives offset 20, which returns rows 21 to 40.
            return Query("select * from " + tableName + Where(strWhere) + " order by " + orderby + " limit @pageSize offset @offset",
                new SQLiteParameter("@pageSize", pageSize), new SQLiteParameter("@offset", startIndex - 1));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataTable GetList(string tableName, string strWhere, string orderby)
        {
            return Query("select * from " + tableName + Where(strWhere) + " order by " + orderby);
        }
    }
}
