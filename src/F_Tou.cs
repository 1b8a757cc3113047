/*
 * Maintains the tournament table through one form: a grid lists every row with the newest number
 * first, and selecting a row copies its fields into the edit boxes. Three buttons switch between
 * viewing, adding and editing. The mode string strTouAct drives chgTouEnt, which enables the boxes
 * and buttons to match, and bt_TouOK_Click reads the same string to choose an insert or an update.
 * strSelGameNo carries the selected tournament number from the grid to the update and to the
 * set-current button. After a save or a current change the grid is reloaded, and after an edit or
 * a current change getDefTouInfo refreshes MyMeans's static current-tournament fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VALRORO
{
    public partial class F_Tou : Form
    {
        MyMeans mm = new MyMeans();

        /// <summary>
        /// Static, so the last loaded tournament set is shared by every instance of this form and
        /// is reachable without one; each refreshTouDGV replaces it.
        /// </summary>
        public static DataSet DSTou;
        /// <summary>
        /// Number of the tournament picked in the grid; it is empty when the grid has no rows. The
        /// update and set-current commands key on this value, not on the text box.
        /// </summary>
        public string strSelGameNo = "";
        /// <summary>
        /// Form mode: "show", "add" or "edit"; any other value makes chgTouEnt change nothing.
        /// </summary>
        public string strTouAct = "show";

        public F_Tou()
        {
            InitializeComponent();
            // The mode is set before chgTouEnt so the boxes start locked, and the grid is loaded
            // after that.
            strTouAct = "show";
            chgTouEnt();
            refreshTouDGV();
        }

        //填充大赛信息
        private void refreshTouDGV()
        {
            string strSelCmd = "Select * from T_Tournament order by GameNo desc";
            DSTou = mm.getDataSet(strSelCmd, new OleDbParameter[0]);
            // With automatic columns off, only the designer's columns appear, each bound to a
            // table field by the names set below.
            dgv_Tou.AutoGenerateColumns = false;
            dgv_Tou.DataSource = DSTou.Tables[0];
            dgv_Tou.Columns["cl_TouGameNo"].DataPropertyName = "GameNo";
            dgv_Tou.Columns["cl_TouTGameName"].DataPropertyName = "TGameName";
            dgv_Tou.Columns["cl_TouTGamePlace"].DataPropertyName = "TGamePlace";
            dgv_Tou.Columns["cl_TouTGender"].DataPropertyName = "TGender";
            dgv_Tou.Columns["cl_TouTIsCurrent"].DataPropertyName = "TIsCurrent";
            // An empty table leaves nothing to select, so the stale number is cleared.
            if (dgv_Tou.Rows.Count == 0)
            {
                strSelGameNo = "";
            }
        }

        private void chgTouEnt()
        {
            if (strTouAct == "show")
            {
                this.tb_GameNo.Enabled = false;
                this.tb_TGameName.Enabled = false;
                this.tb_TGamePlace.Enabled = false;
                this.cb_TGender.Enabled = false;

                this.bt_TouAdd.Enabled = true;
                this.bt_TouEdit.Enabled = true;
                this.bt_TouCur.Enabled = true;
                this.bt_TouCancal.Enabled = false;
                this.bt_TouOK.Enabled = false;
            }
            else if (strTouAct == "add")
            {
                this.tb_GameNo.Enabled = true;
                this.tb_TGameName.Enabled = true;
                this.tb_TGamePlace.Enabled = true;
                this.cb_TGender.Enabled = true;
                // Add mode clears the boxes and picks the first gender entry, so no values carry
                // over from the selected row.
                this.tb_GameNo.Text = "";
                this.tb_TGameName.Text = "";
                this.tb_TGamePlace.Text = "";
                this.cb_TGender.SelectedIndex = 0;

                this.bt_TouAdd.Enabled = false;
                this.bt_TouEdit.Enabled = false;
                this.bt_TouCur.Enabled = false;
                this.bt_TouCancal.Enabled = true;
                this.bt_TouOK.Enabled = true;
            }
            else if (strTouAct == "edit")
            {
                // The number stays locked while editing because the update takes its key from
                // strSelGameNo.
                this.tb_GameNo.Enabled = false;
                this.tb_TGameName.Enabled = true;
                this.tb_TGamePlace.Enabled = true;
                this.cb_TGender.Enabled = true;

                this.bt_TouAdd.Enabled = false;
                this.bt_TouEdit.Enabled = false;
                this.bt_TouCur.Enabled = false;
                this.bt_TouCancal.Enabled = true;
                this.bt_TouOK.Enabled = true;
            }
        }

        private bool selTou()
        {
            // The conditions are checked in order, so CurrentCell is known to be non-null before
            // its RowIndex is read; a row with an empty first cell counts as no selection.
            return dgv_Tou.Rows.Count > 0 && dgv_Tou.CurrentCell != null && dgv_Tou[0, dgv_Tou.CurrentCell.RowIndex].Value != null;
        }

        private void dgv_Tou_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (selTou())
            {
                // Cells are read by position, so the first four grid columns are taken as number,
                // name, place and gender. Entering a cell also drops a pending add or edit back to
                // show mode.
                strSelGameNo = dgv_Tou[0, dgv_Tou.CurrentCell.RowIndex].Value.ToString();
                tb_GameNo.Text = strSelGameNo;
                tb_TGameName.Text = dgv_Tou[1, dgv_Tou.CurrentCell.RowIndex].Value.ToString();
                tb_TGamePlace.Text = dgv_Tou[2, dgv_Tou.CurrentCell.RowIndex].Value.ToString();
                cb_TGender.Text = dgv_Tou[3, dgv_Tou.CurrentCell.RowIndex].Value.ToString();
                strTouAct = "show";
                chgTouEnt();
            }
        }

        private void bt_TouAdd_Click(object sender, EventArgs e)
        {
            strTouAct = "add";
            chgTouEnt();
            tb_GameNo.Focus();
        }

        private void bt_TouEdit_Click(object sender, EventArgs e)
        {
            if (selTou())
            {
                strTouAct = "edit";
                chgTouEnt();
                tb_TGameName.Focus();
            }
            else
            {
                MessageBox.Show("请选择大赛");
            }
        }

        private void bt_TouCancal_Click(object sender, EventArgs e)
        {
            strTouAct = "show";
            chgTouEnt();
            // Reuses the cell handler to copy the selected row back into the boxes, which undoes
            // typed changes; the handler never reads the null event args.
            dgv_Tou_CellEnter(sender, null);
        }

        private void bt_TouOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";
            // Each failed check appends a message ending in a bar and clears bDo, so all problems
            // are reported together in one message box.
            if (mm.checkNull(tb_GameNo.Text) == true)
            {
                strCheckInfo = strCheckInfo + "大赛编号不能为空|";
                bDo = false;
            }
            if (mm.checkNull(tb_TGameName.Text) == true)
            {
                strCheckInfo = strCheckInfo + "大赛名称不能为空|";
                bDo = false;
            }
            // The duplicate-number lookup runs only for additions that passed the empty checks;
            // edits can't change the number.
            if (strTouAct == "add" && bDo == true)
            {
                string strCmd = "select COUNT(*) from T_Tournament where GameNo=@GameNo";
                // OleDb binds parameters by position rather than by name, so each array must list
                // values in the order their placeholders appear in the SQL; in the update below,
                // GameNo comes last to match the where clause.
                OleDbParameter[] paramCount = new OleDbParameter[] {
                    new OleDbParameter("@GameNo",tb_GameNo.Text)
                };
                if (mm.exeSqlComCount(strCmd, paramCount) > 0)
                {
                    strCheckInfo = strCheckInfo + "大赛编号已存在|";
                    bDo = false;
                }
            }
            if (bDo == true)
            {
                if (strTouAct == "add")
                {
                    // New tournaments are stored as not current; only the set-current button marks
                    // one as current.
                    string strCmd = "INSERT INTO T_Tournament (GameNo, TGameName, TGamePlace, TGender, TIsCurrent) VALUES (@GameNo, @TGameName, @TGamePlace, @TGender, False)";
                    OleDbParameter[] param = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",tb_GameNo.Text),
                        new OleDbParameter("@TGameName",tb_TGameName.Text),
                        new OleDbParameter("@TGamePlace",tb_TGamePlace.Text),
                        new OleDbParameter("@TGender",cb_TGender.Text)
                    };
                    mm.exeSqlCom(strCmd, param);
                    MessageBox.Show("添加成功");
                }
                else if (strTouAct == "edit")
                {
                    string strCmd = "update T_Tournament set TGameName=@TGameName, TGamePlace=@TGamePlace, TGender=@TGender where GameNo=@GameNo";
                    OleDbParameter[] param = new OleDbParameter[] {
                        new OleDbParameter("@TGameName",tb_TGameName.Text),
                        new OleDbParameter("@TGamePlace",tb_TGamePlace.Text),
                        new OleDbParameter("@TGender",cb_TGender.Text),
                        new OleDbParameter("@GameNo",strSelGameNo)
                    };
                    mm.exeSqlCom(strCmd, param);
                    // Reloads the static current-tournament fields, since the edited row may be
                    // the current one and its name would otherwise be stale.
                    mm.getDefTouInfo();
                    MessageBox.Show("修改成功");
                }
                // Returns to show mode and reloads the grid so it shows the saved row.
                strTouAct = "show";
                chgTouEnt();
                refreshTouDGV();
            }
            else
            {
                if (strTouAct != "show")
                {
                    MessageBox.Show(strCheckInfo);
                }
            }
        }

        //设为当前大赛
        private void bt_TouCur_Click(object sender, EventArgs e)
        {
            if (selTou())
            {
                // Clearing every row first and then marking the selected one keeps at most one
                // tournament current. Example: if number 3 was current and 5 is selected, the two
                // updates leave only 5 with TIsCurrent true.
                mm.exeSqlCom("update T_Tournament set TIsCurrent=False", new OleDbParameter[0]);
                string strCmd = "update T_Tournament set TIsCurrent=True where GameNo=@GameNo";
                OleDbParameter[] param = new OleDbParameter[] {
                    new OleDbParameter("@GameNo",strSelGameNo)
                };
                mm.exeSqlCom(strCmd, param);
                mm.getDefTouInfo();
                refreshTouDGV();
            }
            else
            {
                MessageBox.Show("请选择大赛");
            }
        }
    }
}
