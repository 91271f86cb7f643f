using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// The program's name, its registration flag and its database helpers.
    /// </summary>
    public class MyModule
    {
        /// <summary>
        /// The registration flag. This program has no registration, so nothing sets it.
        /// </summary>
        public static bool boolreg;
        public static string SoftName = "评委评分系统";
        static OleDbConnection con;

        /// <summary>
        /// The one shared connection to Database1.mdb beside the program, opened if it is not.
        /// </summary>
        public static OleDbConnection getcon()
        {
            if (con == null)
            {
                con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "/Database1.mdb");
            }
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
            return con;
        }

        public static void con_close()
        {
            if (con != null) con.Close();
        }

        public DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(sql, getcon());
            da.Fill(dt);
            con_close();
            return dt;
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public void getsqlcom(string sql)
        {
            OleDbCommand com = new OleDbCommand(sql, getcon());
            com.ExecuteNonQuery();
            con_close();
        }

        /// <summary>
        /// The largest value of the column, which is the id of the row just inserted.
        /// </summary>
        public int GetID(string table, string column)
        {
            OleDbCommand com = new OleDbCommand("select max(" + column + ") from " + table, getcon());
            int id = Convert.ToInt32(com.ExecuteScalar());
            con_close();
            return id;
        }

        /// <summary>
        /// DES with the first 8 bytes of the program's name as key and IV.
        /// </summary>
        static DES getdes()
        {
            byte[] key = new byte[8];
            Array.Copy(Encoding.UTF8.GetBytes(SoftName), key, 8);
            DES des = DES.Create();
            des.Key = key;
            des.IV = key;
            return des;
        }

        public string Encrypt(string str)
        {
            byte[] b = Encoding.UTF8.GetBytes(str);
            return Convert.ToBase64String(getdes().CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
        }

        public string Decrypt(string str)
        {
            byte[] b = Convert.FromBase64String(str);
            return Encoding.UTF8.GetString(getdes().CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
        }
    }
}
