/*
 * Runs the main window: it opens modal dialogs for tournament, team, referee and import setup,
 * opens template workbooks and their notes in external programs, and exports the current
 * tournament to two database files. Both exports use the static MyMeans.strGGameNo as the key.
 * Rows with that GameNo are read from the database behind MyMeans.getConn, and all rows in the
 * export tables are deleted. The rows are then inserted with some columns mapped and others set to
 * fixed values, and a prepared .mdb file under Data is copied to a path the user picks. The status
 * bar shows the game number and name; it is refreshed on load and after the tournament dialog
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace VALRORO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The only instance use of this in this form is getDefTouInfo on load; every other MyMeans
        /// member used here is reached statically.
        /// </summary>
        MyMeans mm = new MyMeans();
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// getDefTouInfo runs before the status text is built. The text joins the static game
        /// number and name with " | " and goes into Items[1] of the status strip, which is the
        /// second status label; the first holds the fixed caption. Concatenating a null string adds
        /// nothing, so a null number and name show as just " | ".
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            mm.getDefTouInfo();
            ss_Main.Items[1].Text = MyMeans.strGGameNo + " | " + MyMeans.strGGameName;
        }

        private void tc_Top_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks until the tournament dialog closes. The status label is then rebuilt,
        /// so any change made in the dialog to MyMeans.strGGameNo or strGGameName shows up right
        /// away.
        /// </summary>
        private void bt_SetTou_Click(object sender, EventArgs e)
        {
            F_Tou fTou = new F_Tou();
            fTou.ShowDialog();
            ss_Main.Items[1].Text = MyMeans.strGGameNo + " | " + MyMeans.strGGameName;
        }

        /// <summary>
        /// Opens the team setup dialog modally; nothing is read back from it here.
        /// </summary>
        private void bt_SetTeam_Click(object sender, EventArgs e)
        {
            F_Team fTeam = new F_Team();
            fTeam.ShowDialog();
        }

        /// <summary>
        /// Opens the referee and official setup dialog modally; nothing is read back from it here.
        /// </summary>
        private void bt_SetRef_Click(object sender, EventArgs e)
        {
            F_RefOff fRefOff = new F_RefOff();
            fRefOff.ShowDialog();
        }
        /// <summary>
        /// Opens the notes for the association entry form in Notepad. The path is relative, so it
        /// resolves against the process's current directory. It is wrapped in quotes so Notepad
        /// receives it as one argument even if it contains spaces. If the process cannot start, the
        /// error is shown in a message box instead of being thrown.
        /// </summary>
        private void bt_RepCHANote_Click(object sender, EventArgs e)
        {
            string filePath = @"模板\协会报名表说明.txt";
            try
            {
                System.Diagnostics.Process.Start("notepad.exe", "\"" + filePath + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开文本文件: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts excel.exe with the quoted relative path of the sample workbook. If excel.exe
        /// cannot be found or started, Process.Start throws, and the catch shows the message
        /// instead.
        /// </summary>
        private void bt_RepCHAExamp_Click(object sender, EventArgs e)
        {
            string filePath = @"模板\协会报名表.xlsx";
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "excel.exe";
            startInfo.Arguments = "\"" + filePath + "\"";
            try
            {
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开Excel文件: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the association import dialog modally; nothing is read back from it here.
        /// </summary>
        private void bt_RepCHAImport_Click(object sender, EventArgs e)
        {
            F_ImportCHA fImportCHA = new F_ImportCHA();
            fImportCHA.ShowDialog();
        }

        /// <summary>
        /// Fills the target tables behind MyMeans.getLMConn from the current tournament, then
        /// copies Data\OutLMTS.mdb to a .tou path the user chooses. The steps run in a fixed order:
        /// empty three target tables, copy the tournament row, copy the teams, copy the players.
        /// The gender code chosen while copying the tournament is kept in sex and reused for every
        /// team row, so the tournament step must run before the team step.
        /// </summary>
        private void bt_OutLMTS_Click(object sender, EventArgs e)
        {
            // Default gender code; if no tournament row matches the game number, teams are written
            // with "1".
            string sex = "1";
            string strSql;
            // Players are deleted first, then teams, then the tournament, which is the reverse of
            // the insert order below. Every row is removed, not only rows for this GameNo, so
            // afterwards the target holds only the tournament being exported. The commands run on
            // the returned connection with no Open call here.
            using (OleDbConnection conn = MyMeans.getLMConn())
            {
                strSql = "Delete * from T_TeamPlaOff";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
                strSql = "Delete * from T_TeamInfo";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
                strSql = "Delete * from T_Tournament";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
            }
            using (OleDbConnection conn = MyMeans.getConn())
            {
                strSql = "select * from T_Tournament where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.CommandText = strSql;
                    // OLE DB binds parameters by position, not by name. The order of the
                    // AddWithValue calls must therefore match the order of the placeholders in the
                    // SQL. A null game number is sent as an empty string, so it matches only rows
                    // whose GameNo is empty.
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // A new target connection and insert command are created for each
                        // tournament row. The dates, category, country, class and both flag
                        // columns are fixed literals in the SQL. Only name, place and gender come
                        // from the source, and the name and place each fill both their plain
                        // column and their Loc column.
                        using (OleDbConnection conn2 = MyMeans.getLMConn())

                        {
                            strSql = "INSERT INTO T_Tournament (GameNo, TGameNameLoc, TGameName, TBeginTime, TEndTime, TGamePlace, TGamePlaceLoc, TGender, TCategory, CountryID, TGameClass, TGameLock, TIsCurrent) ";
                            strSql += "VALUES (@GameNo, @TGameNameLoc, @TGameName, '2024-01-01', '2024-02-01', @TGamePlace, @TGamePlaceLoc, @TGender, 'G01', 'CHN', 'C06', '0' ,'0')"; using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn2))
                            {
                                cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                                cmd2.Parameters.AddWithValue("@TGameNameLoc", dr["TGameName"]?.ToString());
                                cmd2.Parameters.AddWithValue("@TGameName", dr["TGameName"]?.ToString());
                                cmd2.Parameters.AddWithValue("@TGamePlace", dr["TGamePlace"]?.ToString());
                                cmd2.Parameters.AddWithValue("@TGamePlaceLoc", dr["TGamePlace"]?.ToString());
                                // Maps the source gender text to a code. The women's label becomes
                                // "0"; anything else, including an empty or DBNull value, becomes
                                // "1". For example, a row with the women's label sets both TGender
                                // and sex to "0", and every team inserted below also gets "0".
                                if (dr["TGender"]?.ToString() == "女子")
                                {
                                    cmd2.Parameters.AddWithValue("@TGender", "0");
                                    sex = "0";
                                }
                                else
                                {
                                    cmd2.Parameters.AddWithValue("@TGender", "1");
                                    sex = "1";
                                }
                                cmd2.ExecuteNonQuery();
                            }
                        }
                    }

                }
                // 名单中球队
                strSql = "select * from T_TeamInfo where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.CommandText = strSql;
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    OleDbDataReader dr = cmd.ExecuteReader();
                    // One target connection and one insert command are reused for all team rows.
                    // Parameters.Clear at the top of each pass makes sure each row binds only its
                    // own five values.
                    using (OleDbConnection conn2 = MyMeans.getLMConn())
                    {
                        // 准备 SQL 插入语句
                        strSql = "INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName, TGender, TCategory, TeamClass, TGroup, CountryID, TVersion, Placement, Replace_Remarks) ";
                        strSql += "VALUES (@GameNo, @TeamID, @TFullName, @TSimpName, @TGender, 'G01', '1', 'A', 'CHN', 1, 0, '' )";

                        using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn2))
                        {
                            // A failed read or insert ends the whole export before the save
                            // dialog. Rows already inserted stay in the target tables until the
                            // next export deletes them.
                            try
                            {
                                while (dr.Read())
                                {
                                    cmd2.Parameters.Clear();

                                    // 为每个参数赋值
                                    cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                                    cmd2.Parameters.AddWithValue("@TeamID", dr["TeamID"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@TFullName", dr["TFullName"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@TSimpName", dr["TSimpName"]?.ToString());
                                    // Team gender is not read from the team row; it is the code
                                    // the tournament step left in sex.
                                    cmd2.Parameters.AddWithValue("@TGender", sex);

                                    // 执行插入操作
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                return; //未全部写入，不导出
                            }
                        }
                    }
                }
                // 名单中球员
                strSql = "select * from T_TeamPlaOff where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.CommandText = strSql;
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    OleDbDataReader dr = cmd.ExecuteReader();
                    // Birth date, height, weight, goal and match counts, function code, played and
                    // replaced flags, and club are fixed literals. Team, player ID, flag, number,
                    // name parts and position come from the source row. As with teams, one command
                    // is reused and its parameters are cleared for each row.
                    using (OleDbConnection conn2 = MyMeans.getLMConn())
                    {
                        // 准备 SQL 插入语句
                        strSql = "INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PFamilyName, PFirstName, PPosition, PBirth, PHeight, PWeight, PIntGoal, PIntMatch, PFunction, Played, PFullName, PClub, Replaced) ";
                        strSql += "VALUES (@GameNo, @TeamID, @PlayerID, @PlaFlag, @PNo, @PName, @PFamilyName, @PFirstName, @PPosition, '2024-01-01', 0, 0, 0, 0, 'F01', 0, @PFullName, '', 0)";
                        using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn2))
                        {
                            try
                            {
                                while (dr.Read())
                                {
                                    cmd2.Parameters.Clear();

                                    // 为每个参数赋值
                                    cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                                    cmd2.Parameters.AddWithValue("@TeamID", dr["TeamID"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PlayerID", dr["PlayerID"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PlaFlag", dr["PlaFlag"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PNo", dr["PNo"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PName", dr["PName"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PFamilyName", dr["PFamilyName"]?.ToString());
                                    cmd2.Parameters.AddWithValue("@PFirstName", dr["PFirstName"]?.ToString());
                                    // Position is kept only when it is exactly one letter;
                                    // anything else becomes "P01". For example, "G" is kept, while
                                    // "12" or "GK" becomes "P01". A DBNull position converts to an
                                    // empty string, so its length is 0 and it also becomes "P01".
                                    if (dr["PPosition"]?.ToString().Length == 1 && char.IsLetter(dr["PPosition"].ToString()[0]))
                                    {
                                        cmd2.Parameters.AddWithValue("@PPosition", dr["PPosition"]?.ToString());
                                    }
                                    else
                                    {
                                        cmd2.Parameters.AddWithValue("@PPosition", "P01");
                                    }
                                    cmd2.Parameters.AddWithValue("@PFullName", dr["PFullName"]?.ToString());

                                    // 执行插入操作
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                return; //未全部写入，不导出
                            }
                        }
                    }
                }
            }
            // Reached only if all three copy steps finished without returning early.
            if (true)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // 设置保存文件对话框的属性
                saveFileDialog1.Filter = "tou Files|*.tou";
                saveFileDialog1.Title = "Save As";
                // The dialog opens with the game number as the suggested file name.
                saveFileDialog1.FileName = MyMeans.strGGameNo;

                // 显示保存文件对话框
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // 指定要复制的源文件路径
                    string sourceFilePath = @"Data\OutLMTS.mdb";

                    // 获取用户选择的保存路径
                    string destinationFilePath = saveFileDialog1.FileName;
                    // The extension is appended if the chosen name does not end in .tou, in any
                    // letter case. For example, A01 becomes A01.tou, while A01.TOU is left as
                    // typed.
                    if (!destinationFilePath.EndsWith(".tou", StringComparison.OrdinalIgnoreCase))
                    {
                        destinationFilePath += ".tou";
                    }

                    // The source is a relative path, so it resolves against the current directory.
                    // Because overwrite is true, an existing file at the destination is replaced.
                    // Copy errors, such as a missing or locked file, are shown in a message box
                    // instead of being thrown.
                    try
                    {
                        // 执行文件复制操作 
                        File.Copy(sourceFilePath, destinationFilePath, true);
                        MessageBox.Show("大赛导出成功！", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("错误： " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the current tournament to the database behind MyMeans.getOutConn, then copies
        /// Data\OutLM.mdb to a .LMD path the user chooses. Unlike the .tou export, it also covers
        /// referees and officials. All four source tables are first read into an in-memory DataSet,
        /// and the source connection is closed before the target is touched.
        /// </summary>
        private void bt_OutLM_Click(object sender, EventArgs e)
        {
            string strSql;
            // Holds one DataTable per source table, each named after its table so the insert loops
            // below can look it up by name.
            DataSet dataSet1 = new DataSet();
            using (OleDbConnection conn = MyMeans.getConn())
            {   // T_Tournament
                // Each query filters on GameNo, with a null number sent as an empty string. Fill
                // opens the connection itself only if it is closed and otherwise leaves it as it
                // found it.
                strSql = "select * from T_Tournament where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(cmd))
                    {
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        dataTable.TableName = "T_Tournament";
                        dataSet1.Tables.Add(dataTable);
                    }
                }
                // T_TeamInfo
                strSql = "select * from T_TeamInfo where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(cmd))
                    {
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        dataTable.TableName = "T_TeamInfo";
                        dataSet1.Tables.Add(dataTable);
                    }
                }
                // T_TeamPlaOff
                strSql = "select * from T_TeamPlaOff where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(cmd))
                    {
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        dataTable.TableName = "T_TeamPlaOff";
                        dataSet1.Tables.Add(dataTable);
                    }
                }
                // T_RefOff
                strSql = "select * from T_RefOff where GameNo=@GameNo";
                using (OleDbCommand cmd = new OleDbCommand(strSql, conn))
                {
                    cmd.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(cmd))
                    {
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        dataTable.TableName = "T_RefOff";
                        dataSet1.Tables.Add(dataTable);
                    }
                }
            }
            // Deletes all rows from the four target tables, referees and players before teams and
            // the tournament. The same connection and the strGGameNo key are then used for every
            // insert.
            using (OleDbConnection conn = MyMeans.getOutConn())
            {
                strSql = "Delete * from T_RefOff";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
                strSql = "Delete * from T_TeamPlaOff";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
                strSql = "Delete * from T_TeamInfo";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }
                strSql = "Delete * from T_Tournament";
                using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                { cmd2.ExecuteNonQuery(); }

                //datatable1 to sql
                DataTable dataTable1 = dataSet1.Tables["T_Tournament"];
                // Only name, place and gender are copied. Gender keeps the source text as it is,
                // unlike the code mapping in the .tou export. The current flag and register
                // columns get fixed values.
                foreach (DataRow dataRow1 in dataTable1.Rows)
                {
                    // 准备 SQL 插入语句
                    strSql = "INSERT INTO T_Tournament (GameNo, TGameName, TGamePlace, TGender, TIsCurrent, Tregister) ";
                    strSql += "VALUES (@GameNo, @TGameName, @TGamePlace, @TGender, False, '')";
                    using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                    {
                        // 为每个参数赋值
                        cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                        cmd2.Parameters.AddWithValue("@TGameName", dataRow1["TGameName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@TGamePlace", dataRow1["TGamePlace"]?.ToString());
                        cmd2.Parameters.AddWithValue("@TGender", dataRow1["TGender"]?.ToString());

                        // 执行插入操作
                        cmd2.ExecuteNonQuery();
                    }
                }
                //datatable2 to sql
                DataTable dataTable2 = dataSet1.Tables["T_TeamInfo"];
                // Copies only team ID, full name and short name. A new command is built for each
                // row, so no Parameters.Clear is needed.
                foreach (DataRow dataRow2 in dataTable2.Rows)
                {
                    // 准备 SQL 插入语句
                    strSql = "INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) ";
                    strSql += "VALUES (@GameNo, @TeamID, @TFullName, @TSimpName)";
                    using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                    {
                        // 为每个参数赋值
                        cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                        cmd2.Parameters.AddWithValue("@TeamID", dataRow2["TeamID"]?.ToString());
                        cmd2.Parameters.AddWithValue("@TFullName", dataRow2["TFullName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@TSimpName", dataRow2["TSimpName"]?.ToString());

                        // 执行插入操作
                        cmd2.ExecuteNonQuery();
                    }
                }
                //datatable3 to sql
                DataTable dataTable3 = dataSet1.Tables["T_TeamPlaOff"];
                // Every player value is passed as the string from ToString, so a DBNull source
                // value is sent as an empty string. The twenty AddWithValue calls follow the
                // column order of the VALUES list, as positional binding requires; PFullName comes
                // before the family and first names here.
                foreach (DataRow dataRow3 in dataTable3.Rows)
                {
                    // 准备 SQL 插入语句
                    strSql = "INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PFullName, PFamilyName, PFirstName, PPosition, PBirth, PHeight, PWeight, PHand, PIntGoal, PIntMatch, PFunction, PClub, PCode, PState) ";
                    strSql += "VALUES (@GameNo, @TeamID, @PlayerID, @PlaFlag, @PNo, @PName, @PFullName, @PFamilyName, @PFirstName, @PPosition, @PBirth, @PHeight, @PWeight, @PHand, @PIntGoal, @PIntMatch, @PFunction, @PClub, @PCode, @PState)";
                    using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                    {
                        // 为每个参数赋值
                        cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                        cmd2.Parameters.AddWithValue("@TeamID", dataRow3["TeamID"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PlayerID", dataRow3["PlayerID"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PlaFlag", dataRow3["PlaFlag"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PNo", dataRow3["PNo"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PName", dataRow3["PName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PFullName", dataRow3["PFullName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PFamilyName", dataRow3["PFamilyName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PFirstName", dataRow3["PFirstName"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PPosition", dataRow3["PPosition"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PBirth", dataRow3["PBirth"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PHeight", dataRow3["PHeight"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PWeight", dataRow3["PWeight"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PHand", dataRow3["PHand"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PIntGoal", dataRow3["PIntGoal"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PIntMatch", dataRow3["PIntMatch"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PFunction", dataRow3["PFunction"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PClub", dataRow3["PClub"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PCode", dataRow3["PCode"]?.ToString());
                        cmd2.Parameters.AddWithValue("@PState", dataRow3["PState"]?.ToString());

                        // 执行插入操作
                        cmd2.ExecuteNonQuery();
                    }
                }
                //datatable4 to sql
                DataTable dataTable4 = dataSet1.Tables["T_RefOff"];
                // Referee and official rows are written only by this export. Each keeps its ID,
                // origin, name, kind and code.
                foreach (DataRow dataRow4 in dataTable4.Rows)
                {
                    // 准备 SQL 插入语句
                    strSql = "INSERT INTO T_RefOff (GameNo, ROID, ROfrom, ROname, ROkind, ROcode) ";
                    strSql += "VALUES (@GameNo, @ROID, @ROfrom, @ROname, @ROkind, @ROcode)";
                    using (OleDbCommand cmd2 = new OleDbCommand(strSql, conn))
                    {
                        // 为每个参数赋值
                        cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                        cmd2.Parameters.AddWithValue("@ROID", dataRow4["ROID"]?.ToString());
                        cmd2.Parameters.AddWithValue("@ROfrom", dataRow4["ROfrom"]?.ToString());
                        cmd2.Parameters.AddWithValue("@ROname", dataRow4["ROname"]?.ToString());
                        cmd2.Parameters.AddWithValue("@ROkind", dataRow4["ROkind"]?.ToString());
                        cmd2.Parameters.AddWithValue("@ROcode", dataRow4["ROcode"]?.ToString());

                        // 执行插入操作
                        cmd2.ExecuteNonQuery();
                    }
                }
            }
            // Reached only after all four tables have been written.
            if (true)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // 设置保存文件对话框的属性
                saveFileDialog1.Filter = "tou Files|*.LMD";
                saveFileDialog1.Title = "Save As";
                // Same save flow as the .tou export, but the suggested name is the game number and
                // the file gets the .LMD extension.
                saveFileDialog1.FileName = MyMeans.strGGameNo;

                // 显示保存文件对话框
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // 指定要复制的源文件路径
                    string sourceFilePath = @"Data\OutLM.mdb";

                    // 获取用户选择的保存路径
                    string destinationFilePath = saveFileDialog1.FileName;
                    // The extension is appended if the name does not end in .LMD, in any letter
                    // case; A01 becomes A01.LMD, while a01.lmd is kept.
                    if (!destinationFilePath.EndsWith(".LMD", StringComparison.OrdinalIgnoreCase))
                    {
                        destinationFilePath += ".LMD";
                    }

                    // Overwrites any existing destination file. Errors from the copy are shown in
                    // a message box instead of being thrown.
                    try
                    {
                        // 执行文件复制操作 
                        File.Copy(sourceFilePath, destinationFilePath, true);
                        MessageBox.Show("大赛导出成功！", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("错误： " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the multi-event import dialog modally; nothing is read back from it here.
        /// </summary>
        private void bt_RepCOMImport_Click(object sender, EventArgs e)
        {
            F_ImportCOM fImportCOM = new F_ImportCOM();
            fImportCOM.ShowDialog();
        }
        /// <summary>
        /// Works like the association notes button, but opens the notes for the multi-event entry
        /// form.
        /// </summary>
        private void bt_RepCOMNote_Click(object sender, EventArgs e)
        {
            string filePath = @"模板\综合性赛事报名表说明.txt";
            try
            {
                System.Diagnostics.Process.Start("notepad.exe", "\"" + filePath + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开文本文件: " + ex.Message);
            }
        }

        /// <summary>
        /// Works like the association sample button, but opens the multi-event entry workbook in
        /// excel.exe; a start failure is shown in a message box.
        /// </summary>
        private void bt_RepCOMExamp_Click(object sender, EventArgs e)
        {
            string filePath = @"模板\综合性赛事报名表.xlsx";
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "excel.exe";
            startInfo.Arguments = "\"" + filePath + "\"";
            try
            {
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开Excel文件: " + ex.Message);
            }
        }
    }
}
