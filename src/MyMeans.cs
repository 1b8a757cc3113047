/*
 * Provides shared helpers for Access databases: it opens Jet connections to three database files,
 * runs parameterised queries and commands, and holds the current tournament in static fields. Each
 * query method opens its own connection through getConn and disposes it when done, so no
 * connection is kept between calls. getDefTouInfo has to be called after the current tournament
 * changes for the static number and name to follow it. The remaining methods check and normalise
 * text input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace VALRORO
{
    class MyMeans
    {
        public static string strGGameNo = "";   //当前大赛编号
        public static string strGGameName = ""; //当前大赛名称

        /// <summary>
        /// The connection is opened before it is returned, so callers receive a ready connection
        /// and are responsible for disposing it.
        /// </summary>
        private static OleDbConnection openConn(string strFile)
        {
            OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFile);
            conn.Open();
            return conn;
        }

        //主数据库
        public static OleDbConnection getConn()
        {
            return openConn(@"Data\VALRORO.mdb");
        }

        //导出至计时记分系统的数据库
        public static OleDbConnection getLMConn()
        {
            return openConn(@"Data\OutLMTS.mdb");
        }

        //导出至其他长人系列软件的数据库
        public static OleDbConnection getOutConn()
        {
            return openConn(@"Data\OutLM.mdb");
        }

        //读取当前大赛
        public void getDefTouInfo()
        {
            // Both fields are reset first, so they end up empty when no tournament is current; if
            // several rows are marked current, the first row returned wins.
            strGGameNo = "";
            strGGameName = "";
            DataSet ds = getDataSet("select * from T_Tournament where TIsCurrent=True", new OleDbParameter[0]);
            if (ds.Tables[0].Rows.Count > 0)
            {
                strGGameNo = ds.Tables[0].Rows[0]["GameNo"].ToString();
                strGGameName = ds.Tables[0].Rows[0]["TGameName"].ToString();
            }
        }

        private static OleDbCommand getCmd(OleDbConnection conn, string strSql, OleDbParameter[] param)
        {
            OleDbCommand cmd = new OleDbCommand(strSql, conn);
            // Parameters are added in array order, which is the order in which OleDb binds them to
            // the placeholders.
            foreach (OleDbParameter p in param)
            {
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public DataSet getDataSet(string strSql, OleDbParameter[] param)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection conn = getConn())
            using (OleDbCommand cmd = getCmd(conn, strSql, param))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                // Fill puts the result in Tables[0], which callers read directly.
                da.Fill(ds);
            }
            return ds;
        }

        public void exeSqlCom(string strSql, OleDbParameter[] param)
        {
            using (OleDbConnection conn = getConn())
            using (OleDbCommand cmd = getCmd(conn, strSql, param))
            {
                cmd.ExecuteNonQuery();
            }
        }

        //返回第一行第一列的整数值，NULL为0
        public int exeSqlComCount(string strSql, OleDbParameter[] param)
        {
            using (OleDbConnection conn = getConn())
            using (OleDbCommand cmd = getCmd(conn, strSql, param))
            {
                object o = cmd.ExecuteScalar();
                return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
            }
        }

        //取某一列的所有值
        public HashSet<string> GetHSS(string strSql, string strColumn, OleDbParameter[] param)
        {
            HashSet<string> hss = new HashSet<string>();
            // Duplicate values collapse into one entry, and a database null becomes an empty
            // string through DBNull's ToString.
            foreach (DataRow dr in getDataSet(strSql, param).Tables[0].Rows)
            {
                hss.Add(dr[strColumn].ToString());
            }
            return hss;
        }

        //为空返回true
        public bool checkNull(string str)
        {
            // Text made only of whitespace counts as empty.
            return str == null || str.Trim() == "";
        }

        //不是整数返回true
        public bool checkNum(string str)
        {
            // Example: "12" gives false, while "1.5" or "" gives true.
            return !int.TryParse(str, out int _);
        }

        //年月日转为yyyy-MM-dd，不是日期则为空
        public string formatDate(string strY, string strM, string strD)
        {
            try
            {
                // Invalid parts, such as month 13, day 30 in February or non-numeric text, make a
                // parse or the constructor throw, and the catch turns that into an empty string.
                // Example: "2000", "1", "5" gives 2000-01-05.
                return new DateTime(int.Parse(strY), int.Parse(strM), int.Parse(strD)).ToString("yyyy-MM-dd");
            }
            catch (Exception)
            {
                return "";
            }
        }

        //"2000-1-5"、"2000/01/05"、"2000.1.5"转为yyyy-MM-dd
        public string formatDateS(string str)
        {
            // Null is treated as empty, and any number of parts other than three, such as
            // "2000-1", yields an empty string. Example: "2000/1/5" splits into 2000, 1 and 5 and
            // gives 2000-01-05.
            string[] parts = (str ?? "").Trim().Split('-', '/', '.');
            return parts.Length == 3 ? formatDate(parts[0], parts[1], parts[2]) : "";
        }
    }
}
