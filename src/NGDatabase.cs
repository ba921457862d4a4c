/*
 * Keeps a per-code NG count in an Access file at Config\NGCode\CheckCode.mdb under the current
 * directory. AddDatabase creates the file and its NGCode table once. ADDDATA and SelectData each
 * look up the row for a code, then insert, update or delete it on the same connection, reopened
 * per step. Counts are stored as text and parsed with Convert.ToInt32. Both lookups fail to open
 * if the file does not exist yet, so AddDatabase should run first.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Data.OleDb;

namespace WELNOVIA
{
    class NGDatabase
    {
        /// <summary>
        /// Does nothing when the file already exists, so a table that was removed or changed inside
        /// an existing file is not recreated.
        /// </summary>
        public static void AddDatabase()
        {
            string filename = Environment.CurrentDirectory + @"\Config\" + @"NGCode\" + "CheckCode.mdb";
            if (!File.Exists(filename))
            {
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + @"\Config\" + @"NGCode\" + "CheckCode.mdb;");
                // The folder must exist before ADOX can create the file in it; the connection
                // above is only opened once the file exists.
                Directory.CreateDirectory(Environment.CurrentDirectory + @"\Config\" + @"NGCode\");
                ADOX.Catalog cat = new ADOX.Catalog();
                cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + @"\Config\" + @"NGCode\" + "CheckCode.mdb" + ";Jet OLEDB:Engine Type=5;");
                conn.Open();
                // Both columns are text, so NG次数 holds "1" or "2" as strings rather than numbers.
                OleDbCommand CreateCommand = new OleDbCommand("CREATE TABLE NGCode ([条码] VarChar(50),[NG次数] VarChar(20))", conn);
                CreateCommand.ExecuteNonQuery();
                conn.Close();
            }

        }

        /// <summary>
        /// Steps a code through three strikes: the first call inserts count "1" and returns 1, the
        /// second sets "2" and returns 2, the third deletes the row and returns 3, so a fourth call
        /// starts again at 1. A stored count other than 1 or 2 is returned unchanged.
        /// </summary>
        public static int ADDDATA(string NGCode)
        {
            OleDbConnection ACon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + @"\Config\" + @"NGCode\" + "CheckCode.mdb;");
            //打开数据库连接
            ACon.Open();
            OleDbCommand ACmd = new OleDbCommand("SELECT * FROM NGCode WHERE 条码=?", ACon);
            // A null code is matched as an empty string.
            ACmd.Parameters.AddWithValue("@code", NGCode ?? string.Empty);
            OleDbDataReader Reader = ACmd.ExecuteReader();
            string c = null;
            // If several rows share the code, only the last one read decides the count.
            while (Reader.Read())
            {
                //逐行读取数据
                c = "" + Convert.ToString(Reader["NG次数"]);
            }
            // The reader must be closed before the connection is closed and reused for the
            // follow-up command.
            Reader.Close();
            ACon.Close();
           
             if (String.IsNullOrEmpty(c)==true)
                {
                ACon.Open();
                OleDbCommand cmdadd = new OleDbCommand(" INSERT INTO NGCode(条码, NG次数) VALUES(?, '" + "1" + "')", ACon);
                cmdadd.Parameters.AddWithValue("@code", NGCode ?? string.Empty);
                cmdadd.ExecuteNonQuery();
                ACon.Close();
                return 1;
                }
                else
                {
                // A stored count that is not an integer throws here.
                int g=Convert.ToInt32(c);
                if(g==1)
                {
                   
                    // 打开数据库
                    ACon.Open();
                    OleDbCommand cmd = new OleDbCommand(" UPDATE NGCode SET NG次数='" + "2" + "' where 条码=?", ACon);
                    cmd.Parameters.AddWithValue("@code", NGCode ?? string.Empty);

                    //执行命令，成功返回影响的行数
                    cmd.ExecuteNonQuery();
                    ACon.Close();

                    return 2;
                }
            else if(g==2)
                {
                    // 打开数据库
                    ACon.Open();
                    OleDbCommand cmdele = new OleDbCommand("DELETE FROM NGCode WHERE 条码=?", ACon);
                    cmdele.Parameters.AddWithValue("@code", NGCode ?? string.Empty);
                    cmdele.ExecuteNonQuery();
                    ACon.Close();

                    return 3;
                }
                else
                {
                    return g;
                }

            }
        }

        /// <summary>
        /// Returns true when the code has no record or a count of zero or less; a positive count
        /// deletes the row and returns false, so a second call for the same code returns true.
        /// </summary>
        public static bool SelectData(string Code)
        {
            OleDbConnection ACon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + @"\Config\" + @"NGCode\" + "CheckCode.mdb;");
            //打开数据库连接
            ACon.Open();
            OleDbCommand ACmd = new OleDbCommand("SELECT * FROM NGCode WHERE 条码=?", ACon);
            ACmd.Parameters.AddWithValue("@code", Code ?? string.Empty);
            OleDbDataReader Reader = ACmd.ExecuteReader();
            string c = null;
            while (Reader.Read())
            {
                //逐行读取数据
                c = "" + Convert.ToString(Reader["NG次数"]);
            }
            Reader.Close();
            ACon.Close();

            if (String.IsNullOrEmpty(c) == true)
            {
                return true;
            }
            else
            {
              int g =Convert.ToInt32(c);
              if(g>0)
              {
                    ACon.Open();
                    OleDbCommand cmdele = new OleDbCommand("DELETE FROM NGCode WHERE 条码=?", ACon);
                    cmdele.Parameters.AddWithValue("@code", Code ?? string.Empty);
                    cmdele.ExecuteNonQuery();
                    ACon.Close();
                    return false;
                }
                else
                {
                    return true;
                }
            }


        }

    }
}
