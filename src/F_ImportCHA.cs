/*
 * Loads a team registration workbook into two preview grids and then replaces the current game's
 * teams and people in the database with what those grids hold. Choosing a file clears both grids
 * and reads every sheet as one team, with each later row as a player or official, checking and
 * trimming each cell before it becomes a grid row. Rows that fail a check are left out and
 * reported once at the end. The import button then deletes the game's existing rows from
 * T_TeamPlaOff and T_TeamInfo and inserts the grid rows in one transaction. So the grids are the
 * only link between reading and writing, and importing only makes sense after a file has been
 * read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;
using System.Data.OleDb;

namespace VALRORO
{
    public partial class F_ImportCHA : Form
    {
        /// <summary>
        /// Set when at least one row was rejected during the last read; reset at the start of each
        /// open so an earlier file's errors are not reported again.
        /// </summary>
        private bool bError = false;
        /// <summary>
        /// This instance is used only for the birthday formatting; the game number and the
        /// connection come from static members of the same class.
        /// </summary>
        MyMeans mm = new MyMeans();
        public F_ImportCHA()
        {
            InitializeComponent();
        }

        private void F_ImportCHA_Load(object sender, EventArgs e)
        {
            // Import stays disabled until a file has been read without an exception, so an empty
            // grid is not written over the existing data on first use.
            bt_import.Enabled = false;
        }

        private void bt_Open_Click(object sender, EventArgs e)
        {
            dgv_RepTeam.Rows.Clear();
            dgv_RepPlayer.Rows.Clear();
            bError = false;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            // The using block disposes the dialog once the file has been read or the user cancels.
            using (OpenFileDialog op = ofd)
            {
                if (op.ShowDialog() == DialogResult.OK)
                {
                    if (op.FileNames.Length != 0)
                    {
                        try
                        {
                            string filePath = op.FileNames[0];
                            IWorkbook workbook;
                            // 读取Excel文件
                            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                            {
                                // A .xls file is opened with HSSFWorkbook; any other extension the
                                // filter allows, in practice .xlsx, goes to XSSFWorkbook. The
                                // workbook is fully built before the stream is closed.
                                if (Path.GetExtension(filePath).Equals(".xls", StringComparison.OrdinalIgnoreCase))
                                    workbook = new HSSFWorkbook(fs);
                                else
                                    workbook = new XSSFWorkbook(fs);
                            }

                            // 每个工作表是一支球队，工作表名称即球队名称
                            for (int tid = 1; tid <= workbook.NumberOfSheets; tid++)
                            {
                                ISheet sheet = workbook.GetSheetAt(tid - 1);
                                string teamName = sheet.SheetName;
                                // The 1-based sheet position becomes the team ID. The full name
                                // keeps at most 30 characters of the sheet name and the short name
                                // its first 3, so a sheet named "ABCDEF" gets the short name
                                // "ABC".
                                dgv_RepTeam.Rows.Add(new object[] { MyMeans.strGGameNo, tid, new string(teamName.Take(30).ToArray()), new string(teamName.Take(3).ToArray()) });

                                // 从第2行开始读取数据
                                for (int rowIndex = 1; rowIndex <= sheet.LastRowNum; rowIndex++)
                                {
                                    // Rows that were never written come back null and are skipped
                                    // without being counted as errors.
                                    IRow row = sheet.GetRow(rowIndex);
                                    if (row != null)
                                    {
                                        //开始读取一行队员信息
                                        bool bError = false;
                                        // Inside this loop a local bError shadows the field, so
                                        // each row starts clean; a rejection is copied to the
                                        // field below.
                                        string strPlaFlag = "", strPNo = "", strPBirth = "", strPHand = "", strPPosition = "", strPFunction = "", strPIntGoal = "", strPIntMatch = "", strPClub = "", strPCode = "";
                                        string strPFullName = "", strPHeight = "", strPWeight = "";

                                        //读取每一单元格的值
                                        string pType = row.GetCell(0)?.ToString();
                                        if (pType == "官员")//如果人员类别是官员，则要求有位置
                                        {
                                            strPlaFlag = "0";//队员 1 官员 0
                                            strPNo = "0";//官员号码为0
                                            strPPosition = row.GetCell(6)?.ToString().Trim() ?? ""; //位置
                                            // Officials keep only the first character of the
                                            // position, while players keep up to three. Both read
                                            // column 6.
                                            if (strPPosition.Length > 1) strPPosition = strPPosition.Substring(0, 1); //官员的位置最大一位
                                            if (strPPosition == "") bError = true; //如果位置为空，提示格式不对
                                        }
                                        else//如果人员类别不是官员，则要求有球衣号码
                                        {
                                            strPlaFlag = "1";//队员 1 官员 0
                                            strPNo = row.GetCell(1)?.ToString();
                                            // A player's number must parse as an integer, so a
                                            // blank cell, or text such as "10A", rejects the row.
                                            if (strPNo == null || !int.TryParse(strPNo, out int _)) bError = true; //如果号码无法转换为整数，提示不对
                                            strPPosition = row.GetCell(6)?.ToString().Trim() ?? ""; //队员位置
                                            if (strPPosition.Length > 3) strPPosition = strPPosition.Substring(0, 3);
                                        }
                                        string strPName = row.GetCell(2)?.ToString().Trim() ?? "";
                                        string strPFamilyName = row.GetCell(3)?.ToString().Trim() ?? "";
                                        string strPFirstName = row.GetCell(4)?.ToString().Trim() ?? "";
                                        strPFullName = row.GetCell(5)?.ToString().Trim() ?? ""; //长姓名
                                        // When the short name is empty, it is built from family
                                        // name plus first name, so "Li" and "Lei" give "LiLei".
                                        if (strPName == "" || strPFamilyName == "" || strPFirstName == "") //如果三项全部非空，则说明数据有问题
                                        {
                                            if (strPName == "")  //如果第一项为空串
                                            {
                                                strPName = strPFamilyName + strPFirstName;//姓和名拼起来
                                            }
                                        }
                                        else bError = true;
                                        strPBirth = mm.formatDateS(row.GetCell(7)?.ToString());//生日Birth，格式要求为yyMMdd三段
                                        // Height and weight are cut toward zero, not rounded:
                                        // "175.8" is stored as "175", and unreadable or empty
                                        // cells become "0".
                                        if (float.TryParse(row.GetCell(8)?.ToString().Trim(), out float f1))//身高Height，无法转换为浮点数则为0
                                        {
                                            strPHeight = ((int)f1).ToString();//小数转化为整数
                                        }
                                        else strPHeight = "0";
                                        if (float.TryParse(row.GetCell(9)?.ToString().Trim(), out float f2))//体重weight，无法转换为浮点数则为0
                                        {
                                            strPWeight = ((int)f2).ToString();//小数转化为整数
                                        }
                                        else strPWeight = "0";
                                        strPHand = row.GetCell(10)?.ToString().Trim() ?? "";//左右手，只允许是L或者R
                                        if (strPHand.Length > 1) strPHand = strPHand.Substring(0, 1);
                                        // Column 12 feeds the match count and column 11 the goal
                                        // count, the reverse of their grid order.
                                        if (int.TryParse(row.GetCell(12)?.ToString().Trim(), out int i3))
                                        { strPIntMatch = i3.ToString(); }//如果总比赛数无法转换为整形，则赋值0
                                        else strPIntMatch = "0";
                                        if (int.TryParse(row.GetCell(11)?.ToString().Trim(), out int i4))
                                        { strPIntGoal = i4.ToString(); }//如果总进球数无法转换为整形，则赋值0
                                        else strPIntGoal = "0";
                                        strPFunction = row.GetCell(13)?.ToString().Trim() ?? "";//官员职务，最大20个字符
                                        if (strPFunction.Length > 20) strPFunction = strPFunction.Substring(0, 20);
                                        strPClub = row.GetCell(14)?.ToString().Trim() ?? "";//所属俱乐部，最大50个字符
                                        if (strPClub.Length > 50) strPClub = strPClub.Substring(0, 50);
                                        strPCode = row.GetCell(15)?.ToString().Trim() ?? "";//证件号，最大50个字符
                                        if (strPCode.Length > 50) strPCode = strPCode.Substring(0, 50);

                                        if (!bError)//未报错，将数据插入到dgv
                                        {
                                            // The values are added in grid column order. The sheet
                                            // row index becomes PlayerID, so IDs are unique only
                                            // within one team and follow row position in the
                                            // sheet.
                                            dgv_RepPlayer.Rows.Add(new object[] { strPNo, strPName, tid, rowIndex, strPlaFlag, strPBirth, strPPosition, strPHeight, strPWeight, strPIntMatch, strPIntGoal, strPFunction, strPClub, strPCode, strPFamilyName, strPFirstName, strPFullName, MyMeans.strGGameNo, strPHand });
                                        }
                                        else this.bError = true;
                                    }
                                }
                            }
                            // Here bError is the field again, so one message covers all rejected
                            // rows across every sheet.
                            if (bError) MessageBox.Show("部分人员格式不对，未读取");
                            // Reached only if the whole workbook was read. An exception skips this
                            // line, but the grids keep any rows added before it was thrown.
                            bt_import.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("文件错误|" + ex.Message + "|" + ex.StackTrace);
                        }
                    }
                }
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_import_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection conn = MyMeans.getConn())
                {
                    // The commands below are all bound to this transaction, so the deletes and
                    // inserts are committed only by the Commit after the last insert.
                    OleDbTransaction tran = conn.BeginTransaction(); //删除与插入一起提交，出错时一起撤销
                    String strSql = "Delete * from T_TeamPlaOff where GameNo=@GameNo";
                    using (var cmd1 = new OleDbCommand(strSql, conn, tran))
                    {
                        // A null game number is sent as an empty string so that the parameter
                        // always has a value.
                        cmd1.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                        cmd1.ExecuteNonQuery();
                    }
                    strSql = "Delete * from T_TeamInfo where GameNo=@GameNo";
                    using (var cmd11 = new OleDbCommand(strSql, conn, tran))
                    {
                        cmd11.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo ?? "");
                        cmd11.ExecuteNonQuery();
                    }

                    // The four values are taken from team grid columns 0 to 3: game number, team
                    // ID, full name and short name. This matches the column list here.
                    strSql = "INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) VALUES (@value1, @value2, @value3, @value4)";
                    using (var cmd2 = new OleDbCommand(strSql, conn, tran))
                    {
                        // 遍历DataGridView的每一行，将数据插入T_TeamInfo表
                        foreach (DataGridViewRow row in dgv_RepTeam.Rows)
                        {
                            cmd2.Parameters.Clear();
                            for (int i = 0; i < 4; i++)
                            {
                                cmd2.Parameters.AddWithValue("@value" + (i + 1), row.Cells[i].Value);
                            }
                            cmd2.ExecuteNonQuery();
                        }
                    }

                    //插入队员，各列依次取dgv中的列
                    strSql = @"INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PFullName, PFamilyName, PFirstName, PPosition, PBirth, PHeight, PWeight, PHand, PIntGoal, PIntMatch, PFunction, PClub, PCode) 
                            VALUES (@GameNo, @TeamID, @PlayerID, @PlaFlag, @PNo, @PName, @PFullName, @PFamilyName, @PFirstName, @PPosition, @PBirth, @PHeight, @PWeight, @PHand, @PIntGoal, @PIntMatch, @PFunction, @PClub, @PCode)";
                    // This lists player grid column indexes in the order of the VALUES list. OleDb
                    // binds parameters by position, not by name, so for example the parameter from
                    // column 17 (GameNoP) fills @GameNo. Reordering either this array or the SQL
                    // column list without the other puts values into the wrong fields.
                    int[] cells = { 17, 2, 3, 4, 0, 1, 16, 14, 15, 6, 5, 7, 8, 18, 10, 9, 11, 12, 13 };
                    using (var cmd1 = new OleDbCommand(strSql, conn, tran))
                    {
                        foreach (DataGridViewRow row in dgv_RepPlayer.Rows)
                        {
                            // Parameters are rebuilt for each row because the same command object
                            // is reused for every insert.
                            cmd1.Parameters.Clear();
                            foreach (int i in cells)
                            {
                                cmd1.Parameters.AddWithValue("@" + dgv_RepPlayer.Columns[i].Name, row.Cells[i].Value);
                            }
                            cmd1.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    MessageBox.Show("导入成功");
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including one in the deletes, lands here before Commit, so the
                // transaction is not committed.
                MessageBox.Show("导入队员|" + ex.Message);
            }
        }
    }
}
