/*
 * Provides a two-panel editor for the referees and duty officials of the current game. Both kinds
 * of person are stored in table T_RefOff, with ROkind '0' for referees and '1' for officials, and
 * every query is limited to the game in MyMeans.strGGameNo. Each panel pairs a read-only grid with
 * an entry area. A string state of "show", "add" or "edit" decides which inputs and buttons are
 * enabled. Clicking a grid row copies that row into the entry area and records its ROID. The OK,
 * Delete and Cancel handlers then act on that ROID and reload the grid afterwards. Distinct "from"
 * values are kept in a set that feeds the drop-down lists of both panels.
 */
namespace VALRORO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class F_RefOff : Form
    {
        /// <summary>
        /// Distinct "from" values shared by the referee and official drop-downs. The Load handler
        /// replaces this set, and add_From grows it after each save.
        /// </summary>
        private HashSet<string> hssFrom = new HashSet<string>();
        /// <summary>
        /// Replaced by a fresh query result each time refreshOffDGV or refreshRefDGV runs; the
        /// matching grid binds to Tables[0] of the new set.
        /// </summary>
        public static DataSet DSOff;
        public static DataSet DSRef;
        private IContainer components = null;
        private DataGridViewTextBoxColumn cl_Ocode;
        private DataGridViewTextBoxColumn cl_OID;
        private DataGridViewTextBoxColumn cl_Ofrom;
        private DataGridViewTextBoxColumn cl_Oname;
        private DataGridViewTextBoxColumn cl_Rcode;
        private DataGridViewTextBoxColumn cl_Rfrom;
        private DataGridViewTextBoxColumn cl_RID;
        private DataGridViewTextBoxColumn cl_Rname;
        private ComboBox cb_Offfrom;
        private ComboBox cb_Reffrom;
        private Button bt_OffAdd;
        private Button bt_OffCancal;
        private Button bt_OffDel;
        private Button bt_OffEdit;
        private Button bt_OffOK;
        private Button bt_RefAdd;
        private Button bt_RefCancal;
        private Button bt_RefDel;
        private Button bt_RefEdit;
        private Button bt_RefOK;
        private DataGridView dgv_Off;
        private DataGridView dgv_Ref;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private Label label11;
        private Label label2;
        private Label label25;
        private Label label3;
        private Label label45;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label12;
        private Label lb_NoteCode;
        private Label lb_NoteFrom;
        private MyMeans mm = new MyMeans();
        /// <summary>
        /// Panel modes: "show" is read-only, while "add" and "edit" unlock input and decide what
        /// the OK button writes. chgOffEnt and chgRefEnt map each mode onto the enabled state of
        /// the controls.
        /// </summary>
        private string strOffAct = "show";
        private string strRefAct = "show";
        /// <summary>
        /// ROID of the selected row, kept as text. The CellEnter and Cancel handlers set it from
        /// grid column 0. Delete and the refreshes reset it to "0" when no row is selected.
        /// </summary>
        private string strSelOffID = "";
        private string strSelRefID = "";
        private TextBox tb_Offname;
        private TextBox tb_PCode;
        private TextBox tb_Refname;
        private ToolTip toolTip1;

        /// <summary>
        /// Both grids are filled here, before the Load handler runs its game check and builds the
        /// drop-downs.
        /// </summary>
        public F_RefOff()
        {
            this.InitializeComponent();
            this.refreshRefDGV();
            this.refreshOffDGV();
        }

        /// <summary>
        /// Reloads the referee grid. AutoGenerateColumns is turned off, so only the four designer
        /// columns appear, each mapped by name to a T_RefOff field.
        /// </summary>
        private void refreshRefDGV()
        {
            // ROkind '0' selects referees; the insert in bt_RefOK_Click writes the same value.
            string cmdSql = "Select * from T_RefOff where GameNo=@GameNo and ROkind='0' order by GameNo desc";
            OleDbParameter[] selectParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo) };
            DSRef = this.mm.getDataSet(cmdSql, selectParams);
            this.dgv_Ref.AutoGenerateColumns = false;
            this.dgv_Ref.DataSource = DSRef.Tables[0];
            this.dgv_Ref.Columns["cl_RID"].DataPropertyName = "ROID";
            this.dgv_Ref.Columns["cl_Rfrom"].DataPropertyName = "ROfrom";
            this.dgv_Ref.Columns["cl_Rname"].DataPropertyName = "ROname";
            this.dgv_Ref.Columns["cl_Rcode"].DataPropertyName = "ROcode";
            // With an empty grid, CellEnter never fires, so the selection ID is reset to "0" here.
            // Otherwise the previous value stays until a cell is entered.
            if (this.dgv_Ref.Rows.Count == 0)
            {
                this.strSelRefID = "0";
            }
        }

        /// <summary>
        /// Works the same way as refreshRefDGV, for the officials (ROkind '1') and the dgv_Off
        /// grid.
        /// </summary>
        private void refreshOffDGV()
        {
            string cmdSql = "Select * from T_RefOff where GameNo=@GameNo and ROkind='1' order by GameNo desc";
            OleDbParameter[] selectParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo) };
            DSOff = this.mm.getDataSet(cmdSql, selectParams);
            this.dgv_Off.AutoGenerateColumns = false;
            this.dgv_Off.DataSource = DSOff.Tables[0];
            this.dgv_Off.Columns["cl_OID"].DataPropertyName = "ROID";
            this.dgv_Off.Columns["cl_Ofrom"].DataPropertyName = "ROfrom";
            this.dgv_Off.Columns["cl_Oname"].DataPropertyName = "ROname";
            this.dgv_Off.Columns["cl_Ocode"].DataPropertyName = "ROcode";
            if (this.dgv_Off.Rows.Count == 0)
            {
                this.strSelOffID = "0";
            }
        }

        /// <summary>
        /// Adds one value to the shared set, then rebuilds both combo lists from the whole set.
        /// Adding a value that is already there leaves the set unchanged, so the lists never hold
        /// duplicates.
        /// </summary>
        private void add_From(string strValue)
        {
            this.hssFrom.Add(strValue);
            this.cb_Reffrom.Items.Clear();
            this.cb_Offfrom.Items.Clear();
            foreach (string str in this.hssFrom)
            {
                // The empty string can sit in the set, for example from the Load handler's
                // add_From("") or a blank "from" field, but it is never shown as a choice.
                if (str != "")
                {
                    this.cb_Reffrom.Items.Add(str);
                    this.cb_Offfrom.Items.Add(str);
                }
            }
        }

        /// <summary>
        /// Enters add mode. chgOffEnt clears the name and "from" fields, so nothing from the
        /// selected row carries over into the new record.
        /// </summary>
        private void bt_OffAdd_Click(object sender, EventArgs e)
        {
            this.strOffAct = "add";
            this.chgOffEnt();
            this.tb_Offname.Focus();
        }

        /// <summary>
        /// Before leaving add or edit mode, restores the entry fields from the current grid row,
        /// using column 0 for the ID, 1 for the name and 2 for "from". This undoes any unsaved
        /// typing.
        /// </summary>
        private void bt_OffCancal_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Off.Rows.Count > 0) && (this.dgv_Off.CurrentCell != null)) && (this.dgv_Off[1, this.dgv_Off.CurrentCell.RowIndex].Value != null))
            {
                this.strSelOffID = this.dgv_Off[0, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
                this.tb_Offname.Text = this.dgv_Off[1, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
                this.cb_Offfrom.Text = this.dgv_Off[2, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
            }
            this.strOffAct = "show";
            this.chgOffEnt();
        }

        /// <summary>
        /// Deletes the selected official only if no T_MatchReport row of this game uses its ID in
        /// MTechDG1, MTechDG2 or MOffIHF.
        /// </summary>
        private void bt_OffDel_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Off.Rows.Count > 0) && (this.dgv_Off.CurrentCell != null)) && (this.dgv_Off[0, this.dgv_Off.CurrentCell.RowIndex].Value != null))
            {
                if (MessageBox.Show("是否删除所选择的官员？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int tempCount = 0;
                    string cmdSql = "SELECT COUNT(*) FROM T_MatchReport WHERE GameNo=@GameNo and (MTechDG1 =@Off1 or MTechDG2 =@Off2 or MOffIHF=@Off3)";
                    Console.WriteLine(cmdSql);
                    // OleDb binds parameters by position, not by name. So the same ID is passed
                    // once for each placeholder, in the order the placeholders appear in the SQL.
                    OleDbParameter[] countParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@Off1", this.strSelOffID), new OleDbParameter("@Off2", this.strSelOffID), new OleDbParameter("@Off3", this.strSelOffID) };
                    tempCount = this.mm.exeSqlComCount(cmdSql, countParams);
                    // A count above zero means the official is used in a match report, and the row
                    // is kept.
                    if (tempCount == 0)
                    {
                        cmdSql = "Delete * from T_RefOff where GameNo=@GameNo and ROID=@ROID";
                        OleDbParameter[] deleteParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", this.strSelOffID) };
                        this.mm.exeSqlCom(cmdSql, deleteParams);
                        // The deleted ROID no longer exists, so the selection falls back to "0"
                        // until a row is entered again.
                        this.strSelOffID = "0";
                        this.refreshOffDGV();
                    }
                    else
                    {
                        MessageBox.Show("此官员已有比赛数据，不能删除");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择官员");
            }
        }

        /// <summary>
        /// Edit mode needs a selected row, because the update in bt_OffOK_Click targets
        /// strSelOffID.
        /// </summary>
        private void bt_OffEdit_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Off.Rows.Count > 0) && (this.dgv_Off.CurrentCell != null)) && (this.dgv_Off[0, this.dgv_Off.CurrentCell.RowIndex].Value != null))
            {
                this.strOffAct = "edit";
                this.chgOffEnt();
            }
            else
            {
                MessageBox.Show("请选择官员");
            }
        }

        /// <summary>
        /// Saves the official entry area according to strOffAct. The only check is that the name is
        /// not empty.
        /// </summary>
        private void bt_OffOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";
            if (this.mm.checkNull(this.tb_Offname.Text))
            {
                strCheckInfo = strCheckInfo + "姓名不能为空|";
                bDo = false;
            }
            if (bDo)
            {
                if (this.strOffAct == "add")
                {
                    // New IDs are the game's current maximum ROID plus one, shared across referees
                    // and officials. For example, if the game's highest ROID is 7, the new row
                    // gets 8, whichever kind it is.
                    int intROID = 1;
                    string cmdSql = "select MAX(ROID) from T_RefOff where GameNo=@GameNo";
                    OleDbParameter[] maxParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo) };
                    intROID = this.mm.exeSqlComCount(cmdSql, maxParams) + 1;
                    cmdSql = "INSERT INTO T_RefOff (GameNo, ROID, ROfrom, ROname, ROkind, ROcode) VALUES (@GameNo, @ROID, @ROfrom, @ROname, '1', @ROcode)";
                    // Officials are stored with an empty ROcode because their panel has no code
                    // field.
                    OleDbParameter[] insertParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", intROID), new OleDbParameter("@ROfrom", this.cb_Offfrom.Text), new OleDbParameter("@ROname", this.tb_Offname.Text), new OleDbParameter("@ROcode", "") };
                    this.mm.exeSqlCom(cmdSql, insertParams);
                    MessageBox.Show("添加成功");
                    this.strOffAct = "show";
                    this.chgOffEnt();
                    // Adds the saved "from" value to the drop-downs so it can be picked next time,
                    // in either panel.
                    this.add_From(this.cb_Offfrom.Text);
                    this.refreshOffDGV();
                }
                else if (this.strOffAct == "edit")
                {
                    string cmdSql = "update T_RefOff set ROfrom=@ROfrom , ROname=@ROname, ROcode=@ROcode where GameNo = @GameNo and ROID=@ROID";
                    // The parameters follow the order of the placeholders in the UPDATE, SET
                    // fields first and then GameNo and ROID, because OleDb binds by position.
                    OleDbParameter[] updateParams = new OleDbParameter[] { new OleDbParameter("@ROfrom", this.cb_Offfrom.Text), new OleDbParameter("@ROname", this.tb_Offname.Text), new OleDbParameter("@ROcode", ""), new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", this.strSelOffID) };
                    this.mm.exeSqlCom(cmdSql, updateParams);
                    this.strOffAct = "show";
                    this.chgOffEnt();
                    MessageBox.Show("修改成功");
                    this.add_From(this.cb_Offfrom.Text);
                    this.refreshOffDGV();
                }
            }
            else if (this.strOffAct != "show")
            {
                MessageBox.Show(strCheckInfo);
            }
        }

        private void bt_RefAdd_Click(object sender, EventArgs e)
        {
            this.strRefAct = "add";
            this.chgRefEnt();
            this.tb_Refname.Focus();
        }

        /// <summary>
        /// Works like bt_OffCancal_Click, and also restores the ID code from column 3, which the
        /// official panel lacks.
        /// </summary>
        private void bt_RefCancal_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Ref.Rows.Count > 0) && (this.dgv_Ref.CurrentCell != null)) && (this.dgv_Ref[1, this.dgv_Ref.CurrentCell.RowIndex].Value != null))
            {
                this.strSelRefID = this.dgv_Ref[0, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.tb_Refname.Text = this.dgv_Ref[1, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.cb_Reffrom.Text = this.dgv_Ref[2, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.tb_PCode.Text = this.dgv_Ref[3, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
            }
            this.strRefAct = "show";
            this.chgRefEnt();
        }

        /// <summary>
        /// A referee can be deleted only if no match report of this game names it as MRefereeA or
        /// MRefereeB.
        /// </summary>
        private void bt_RefDel_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Ref.Rows.Count > 0) && (this.dgv_Ref.CurrentCell != null)) && (this.dgv_Ref[0, this.dgv_Ref.CurrentCell.RowIndex].Value != null))
            {
                if (MessageBox.Show("是否删除所选择的裁判员？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int tempCount = 0;
                    string cmdSql = "SELECT COUNT(*) FROM T_MatchReport WHERE GameNo=@GameNo and (MRefereeA=@RefA or MRefereeB=@RefB)";
                    Console.WriteLine(cmdSql);
                    OleDbParameter[] countParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@RefA", this.strSelRefID), new OleDbParameter("@RefB", this.strSelRefID) };
                    tempCount = this.mm.exeSqlComCount(cmdSql, countParams);
                    if (tempCount == 0)
                    {
                        cmdSql = "Delete * from T_RefOff where GameNo=@GameNo and ROID=@ROID";
                        OleDbParameter[] deleteParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", this.strSelRefID) };
                        this.mm.exeSqlCom(cmdSql, deleteParams);
                        this.strSelRefID = "0";
                        this.refreshRefDGV();
                    }
                    else
                    {
                        MessageBox.Show("此裁判员已有比赛数据，不能删除");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择裁判员");
            }
        }

        private void bt_RefEdit_Click(object sender, EventArgs e)
        {
            if (((this.dgv_Ref.Rows.Count > 0) && (this.dgv_Ref.CurrentCell != null)) && (this.dgv_Ref[0, this.dgv_Ref.CurrentCell.RowIndex].Value != null))
            {
                this.strRefAct = "edit";
                this.chgRefEnt();
            }
            else
            {
                MessageBox.Show("请选择裁判员");
            }
        }

        /// <summary>
        /// Works like bt_OffOK_Click, except that referees also save the ID code from tb_PCode.
        /// </summary>
        private void bt_RefOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";
            if (this.mm.checkNull(this.tb_Refname.Text))
            {
                strCheckInfo = strCheckInfo + "姓名不能为空|";
                bDo = false;
            }
            if (bDo)
            {
                if (this.strRefAct == "add")
                {
                    int intROID = 1;
                    string cmdSql = "select MAX(ROID) from T_RefOff where GameNo=@GameNo";
                    OleDbParameter[] maxParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo) };
                    intROID = this.mm.exeSqlComCount(cmdSql, maxParams) + 1;
                    // The constant '0' marks the row as a referee, so that it matches the filter
                    // in refreshRefDGV.
                    cmdSql = "INSERT INTO T_RefOff (GameNo, ROID, ROfrom, ROname, ROkind, ROcode) VALUES (@GameNo, @ROID, @ROfrom, @ROname, '0', @ROcode)";
                    OleDbParameter[] insertParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", intROID), new OleDbParameter("@ROfrom", this.cb_Reffrom.Text), new OleDbParameter("@ROname", this.tb_Refname.Text), new OleDbParameter("@ROcode", this.tb_PCode.Text) };
                    this.mm.exeSqlCom(cmdSql, insertParams);
                    MessageBox.Show("添加成功");
                    this.strRefAct = "show";
                    this.chgRefEnt();
                    this.add_From(this.cb_Reffrom.Text);
                    this.refreshRefDGV();
                }
                else if (this.strRefAct == "edit")
                {
                    string cmdSql = "update T_RefOff set ROfrom=@ROfrom , ROname=@ROname, ROcode=@ROcode where GameNo = @GameNo and ROID=@ROID";
                    OleDbParameter[] updateParams = new OleDbParameter[] { new OleDbParameter("@ROfrom", this.cb_Reffrom.Text), new OleDbParameter("@ROname", this.tb_Refname.Text), new OleDbParameter("@ROcode", this.tb_PCode.Text), new OleDbParameter("@GameNo", MyMeans.strGGameNo), new OleDbParameter("@ROID", this.strSelRefID) };
                    this.mm.exeSqlCom(cmdSql, updateParams);
                    this.strRefAct = "show";
                    this.chgRefEnt();
                    MessageBox.Show("修改成功");
                    this.add_From(this.cb_Reffrom.Text);
                    this.refreshRefDGV();
                }
            }
            else if (this.strRefAct != "show")
            {
                MessageBox.Show(strCheckInfo);
            }
        }

        /// <summary>
        /// Applies strOffAct to the official panel. Add and edit enable the same controls; they
        /// differ only in that add clears the fields first. An unknown mode changes nothing.
        /// </summary>
        private void chgOffEnt()
        {
            if (this.strOffAct == "show")
            {
                this.tb_Offname.Enabled = false;
                this.cb_Offfrom.Enabled = false;
                this.bt_OffAdd.Enabled = true;
                this.bt_OffEdit.Enabled = true;
                this.bt_OffDel.Enabled = true;
                this.bt_OffCancal.Enabled = false;
                this.bt_OffOK.Enabled = false;
            }
            else if (this.strOffAct == "add")
            {
                this.tb_Offname.Enabled = true;
                this.cb_Offfrom.Enabled = true;
                this.tb_Offname.Text = "";
                this.cb_Offfrom.Text = "";
                this.bt_OffAdd.Enabled = false;
                this.bt_OffEdit.Enabled = false;
                this.bt_OffDel.Enabled = false;
                this.bt_OffCancal.Enabled = true;
                this.bt_OffOK.Enabled = true;
            }
            else if (this.strOffAct == "edit")
            {
                // Edit mode does not clear the fields, so the values already loaded by
                // dgv_Off_CellEnter become the starting point for editing.
                this.tb_Offname.Enabled = true;
                this.cb_Offfrom.Enabled = true;
                this.bt_OffAdd.Enabled = false;
                this.bt_OffEdit.Enabled = false;
                this.bt_OffDel.Enabled = false;
                this.bt_OffCancal.Enabled = true;
                this.bt_OffOK.Enabled = true;
            }
        }

        /// <summary>
        /// Does for the referee panel what chgOffEnt does for the official panel, and also controls
        /// the ID code box.
        /// </summary>
        private void chgRefEnt()
        {
            if (this.strRefAct == "show")
            {
                this.tb_Refname.Enabled = false;
                this.cb_Reffrom.Enabled = false;
                this.tb_PCode.Enabled = false;
                this.bt_RefAdd.Enabled = true;
                this.bt_RefEdit.Enabled = true;
                this.bt_RefDel.Enabled = true;
                this.bt_RefCancal.Enabled = false;
                this.bt_RefOK.Enabled = false;
            }
            else if (this.strRefAct == "add")
            {
                this.tb_Refname.Enabled = true;
                this.cb_Reffrom.Enabled = true;
                this.tb_PCode.Enabled = true;
                this.tb_Refname.Text = "";
                this.cb_Reffrom.Text = "";
                this.tb_PCode.Text = "";
                this.bt_RefAdd.Enabled = false;
                this.bt_RefEdit.Enabled = false;
                this.bt_RefDel.Enabled = false;
                this.bt_RefCancal.Enabled = true;
                this.bt_RefOK.Enabled = true;
            }
            else if (this.strRefAct == "edit")
            {
                this.tb_Refname.Enabled = true;
                this.cb_Reffrom.Enabled = true;
                this.tb_PCode.Enabled = true;
                this.bt_RefAdd.Enabled = false;
                this.bt_RefEdit.Enabled = false;
                this.bt_RefDel.Enabled = false;
                this.bt_RefCancal.Enabled = true;
                this.bt_RefOK.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, and then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on every cell entry, including when the grid's current cell changes after a rebind.
        /// It loads the row into the entry area and records the ID used by edit and delete.
        /// </summary>
        private void dgv_Off_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((this.dgv_Off.Rows.Count > 0) && (this.dgv_Off.CurrentCell != null)) && (this.dgv_Off[0, this.dgv_Off.CurrentCell.RowIndex].Value != null))
            {
                this.strSelOffID = this.dgv_Off[0, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
                this.tb_Offname.Text = this.dgv_Off[1, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
                this.cb_Offfrom.Text = this.dgv_Off[2, this.dgv_Off.CurrentCell.RowIndex].Value.ToString();
                // Moving to another row ends any pending add or edit without saving it.
                this.strOffAct = "show";
                this.chgOffEnt();
            }
        }

        /// <summary>
        /// Does the same as dgv_Off_CellEnter for referees, and also loads column 3, the ID code.
        /// </summary>
        private void dgv_Ref_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((this.dgv_Ref.Rows.Count > 0) && (this.dgv_Ref.CurrentCell != null)) && (this.dgv_Ref[0, this.dgv_Ref.CurrentCell.RowIndex].Value != null))
            {
                this.strSelRefID = this.dgv_Ref[0, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.tb_Refname.Text = this.dgv_Ref[1, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.cb_Reffrom.Text = this.dgv_Ref[2, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.tb_PCode.Text = this.dgv_Ref[3, this.dgv_Ref.CurrentCell.RowIndex].Value.ToString();
                this.strRefAct = "show";
                this.chgRefEnt();
            }
        }

        /// <summary>
        /// Sets the explanatory tooltips, checks that a current game is set, resets both panels to
        /// "show" mode and fills the "from" drop-downs.
        /// </summary>
        private void F_Ref_Load(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.lb_NoteFrom, "国家级比赛填写省份\n国际级比赛填写国家代码，例如CHN\n如果不录入，报表中将不显示裁判员此项信息");
            this.toolTip1.SetToolTip(this.lb_NoteCode, "一名裁判员每次比赛填入同一个证件号，如身份证号，在以后的系统中，将能查询到裁判员历年来所有执裁情况");
            // An empty game number means no current game is selected, so the form is asked to
            // close.
            if (MyMeans.strGGameNo == "")
            {
                MessageBox.Show("请设置当前大赛");
                base.Close();
            }
            this.strRefAct = "show";
            this.chgRefEnt();
            this.strOffAct = "show";
            this.chgOffEnt();
            OleDbParameter[] fromParams = new OleDbParameter[] { new OleDbParameter("@GameNo", MyMeans.strGGameNo) };
            // Replaces the set with the ROfrom values of this game's rows, referees and officials
            // together.
            this.hssFrom = this.mm.GetHSS("select * from T_RefOff where GameNo=@GameNo", "ROfrom", fromParams);
            // Calling add_From("") adds nothing that is shown; it is a way to fill both combo
            // lists from the newly loaded set.
            this.add_From("");
        }

        /// <summary>
        /// The order in which the columns are added here (ID, name, from, code) sets the column
        /// indexes 0 to 3 that the handlers read. Reordering the columns would change which field
        /// each handler reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RefOff));
            this.dgv_Ref = new System.Windows.Forms.DataGridView();
            this.cl_RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Rname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Rfrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Rcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_RefOK = new System.Windows.Forms.Button();
            this.bt_RefCancal = new System.Windows.Forms.Button();
            this.bt_RefEdit = new System.Windows.Forms.Button();
            this.bt_RefAdd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Refname = new System.Windows.Forms.TextBox();
            this.lb_NoteFrom = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cb_Reffrom = new System.Windows.Forms.ComboBox();
            this.lb_NoteCode = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tb_PCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_Offfrom = new System.Windows.Forms.ComboBox();
            this.tb_Offname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_OffAdd = new System.Windows.Forms.Button();
            this.bt_OffOK = new System.Windows.Forms.Button();
            this.bt_OffEdit = new System.Windows.Forms.Button();
            this.bt_OffCancal = new System.Windows.Forms.Button();
            this.bt_OffDel = new System.Windows.Forms.Button();
            this.dgv_Off = new System.Windows.Forms.DataGridView();
            this.cl_OID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Oname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Ofrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_Ocode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_RefDel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Ref)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Off)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Ref
            // 
            this.dgv_Ref.AllowUserToAddRows = false;
            this.dgv_Ref.AllowUserToDeleteRows = false;
            this.dgv_Ref.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Ref.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_Ref.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Ref.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_RID,
            this.cl_Rname,
            this.cl_Rfrom,
            this.cl_Rcode});
            this.dgv_Ref.Location = new System.Drawing.Point(26, 32);
            this.dgv_Ref.Name = "dgv_Ref";
            this.dgv_Ref.ReadOnly = true;
            this.dgv_Ref.RowHeadersVisible = false;
            this.dgv_Ref.RowTemplate.Height = 23;
            this.dgv_Ref.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Ref.Size = new System.Drawing.Size(165, 420);
            this.dgv_Ref.TabIndex = 29;
            this.dgv_Ref.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Ref_CellEnter);
            // 
            // cl_RID
            // 
            this.cl_RID.HeaderText = "RID";
            this.cl_RID.Name = "cl_RID";
            this.cl_RID.ReadOnly = true;
            this.cl_RID.Visible = false;
            // 
            // cl_Rname
            // 
            this.cl_Rname.HeaderText = "姓名";
            this.cl_Rname.Name = "cl_Rname";
            this.cl_Rname.ReadOnly = true;
            // 
            // cl_Rfrom
            // 
            this.cl_Rfrom.HeaderText = "来自";
            this.cl_Rfrom.Name = "cl_Rfrom";
            this.cl_Rfrom.ReadOnly = true;
            // 
            // cl_Rcode
            // 
            this.cl_Rcode.HeaderText = "证件号";
            this.cl_Rcode.Name = "cl_Rcode";
            this.cl_Rcode.ReadOnly = true;
            this.cl_Rcode.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(166, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 31;
            this.label12.Text = "长度10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(166, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "*长度18";
            // 
            // bt_RefOK
            // 
            this.bt_RefOK.Location = new System.Drawing.Point(176, 210);
            this.bt_RefOK.Name = "bt_RefOK";
            this.bt_RefOK.Size = new System.Drawing.Size(70, 23);
            this.bt_RefOK.TabIndex = 28;
            this.bt_RefOK.Text = "提交";
            this.bt_RefOK.UseVisualStyleBackColor = true;
            this.bt_RefOK.Click += new System.EventHandler(this.bt_RefOK_Click);
            // 
            // bt_RefCancal
            // 
            this.bt_RefCancal.Location = new System.Drawing.Point(95, 210);
            this.bt_RefCancal.Name = "bt_RefCancal";
            this.bt_RefCancal.Size = new System.Drawing.Size(70, 23);
            this.bt_RefCancal.TabIndex = 27;
            this.bt_RefCancal.Text = "取消";
            this.bt_RefCancal.UseVisualStyleBackColor = true;
            this.bt_RefCancal.Click += new System.EventHandler(this.bt_RefCancal_Click);
            // 
            // bt_RefEdit
            // 
            this.bt_RefEdit.Location = new System.Drawing.Point(95, 167);
            this.bt_RefEdit.Name = "bt_RefEdit";
            this.bt_RefEdit.Size = new System.Drawing.Size(70, 23);
            this.bt_RefEdit.TabIndex = 25;
            this.bt_RefEdit.Text = "编辑";
            this.bt_RefEdit.UseVisualStyleBackColor = true;
            this.bt_RefEdit.Click += new System.EventHandler(this.bt_RefEdit_Click);
            // 
            // bt_RefAdd
            // 
            this.bt_RefAdd.Location = new System.Drawing.Point(14, 167);
            this.bt_RefAdd.Name = "bt_RefAdd";
            this.bt_RefAdd.Size = new System.Drawing.Size(70, 23);
            this.bt_RefAdd.TabIndex = 24;
            this.bt_RefAdd.Text = "添加";
            this.bt_RefAdd.UseVisualStyleBackColor = true;
            this.bt_RefAdd.Click += new System.EventHandler(this.bt_RefAdd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "来自";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "姓名";
            // 
            // tb_Refname
            // 
            this.tb_Refname.Location = new System.Drawing.Point(60, 33);
            this.tb_Refname.MaxLength = 18;
            this.tb_Refname.Name = "tb_Refname";
            this.tb_Refname.Size = new System.Drawing.Size(100, 21);
            this.tb_Refname.TabIndex = 20;
            // 
            // lb_NoteFrom
            // 
            this.lb_NoteFrom.AutoSize = true;
            this.lb_NoteFrom.Location = new System.Drawing.Point(210, 81);
            this.lb_NoteFrom.Name = "lb_NoteFrom";
            this.lb_NoteFrom.Size = new System.Drawing.Size(29, 12);
            this.lb_NoteFrom.TabIndex = 32;
            this.lb_NoteFrom.Text = "说明";
            // 
            // cb_Reffrom
            // 
            this.cb_Reffrom.FormattingEnabled = true;
            this.cb_Reffrom.Location = new System.Drawing.Point(60, 78);
            this.cb_Reffrom.Name = "cb_Reffrom";
            this.cb_Reffrom.Size = new System.Drawing.Size(100, 20);
            this.cb_Reffrom.TabIndex = 33;
            // 
            // lb_NoteCode
            // 
            this.lb_NoteCode.AutoSize = true;
            this.lb_NoteCode.Location = new System.Drawing.Point(210, 124);
            this.lb_NoteCode.Name = "lb_NoteCode";
            this.lb_NoteCode.Size = new System.Drawing.Size(29, 12);
            this.lb_NoteCode.TabIndex = 56;
            this.lb_NoteCode.Text = "说明";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(166, 124);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 55;
            this.label45.Text = "长度20";
            // 
            // tb_PCode
            // 
            this.tb_PCode.Location = new System.Drawing.Point(60, 120);
            this.tb_PCode.MaxLength = 20;
            this.tb_PCode.Name = "tb_PCode";
            this.tb_PCode.Size = new System.Drawing.Size(100, 21);
            this.tb_PCode.TabIndex = 54;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 124);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 53;
            this.label25.Text = "证件号";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_Offfrom);
            this.groupBox2.Controls.Add(this.tb_Offname);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.bt_OffAdd);
            this.groupBox2.Controls.Add(this.bt_OffOK);
            this.groupBox2.Controls.Add(this.bt_OffEdit);
            this.groupBox2.Controls.Add(this.bt_OffCancal);
            this.groupBox2.Controls.Add(this.bt_OffDel);
            this.groupBox2.Location = new System.Drawing.Point(655, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 420);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "值班官员管理";
            // 
            // cb_Offfrom
            // 
            this.cb_Offfrom.FormattingEnabled = true;
            this.cb_Offfrom.Location = new System.Drawing.Point(61, 84);
            this.cb_Offfrom.Name = "cb_Offfrom";
            this.cb_Offfrom.Size = new System.Drawing.Size(100, 20);
            this.cb_Offfrom.TabIndex = 33;
            // 
            // tb_Offname
            // 
            this.tb_Offname.Location = new System.Drawing.Point(61, 39);
            this.tb_Offname.MaxLength = 18;
            this.tb_Offname.Name = "tb_Offname";
            this.tb_Offname.Size = new System.Drawing.Size(100, 21);
            this.tb_Offname.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "姓名";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(167, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 31;
            this.label6.Text = "长度10";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "来自";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(167, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 30;
            this.label9.Text = "*长度18";
            // 
            // bt_OffAdd
            // 
            this.bt_OffAdd.Location = new System.Drawing.Point(16, 167);
            this.bt_OffAdd.Name = "bt_OffAdd";
            this.bt_OffAdd.Size = new System.Drawing.Size(70, 23);
            this.bt_OffAdd.TabIndex = 24;
            this.bt_OffAdd.Text = "添加";
            this.bt_OffAdd.UseVisualStyleBackColor = true;
            this.bt_OffAdd.Click += new System.EventHandler(this.bt_OffAdd_Click);
            // 
            // bt_OffOK
            // 
            this.bt_OffOK.Location = new System.Drawing.Point(178, 210);
            this.bt_OffOK.Name = "bt_OffOK";
            this.bt_OffOK.Size = new System.Drawing.Size(70, 23);
            this.bt_OffOK.TabIndex = 28;
            this.bt_OffOK.Text = "提交";
            this.bt_OffOK.UseVisualStyleBackColor = true;
            this.bt_OffOK.Click += new System.EventHandler(this.bt_OffOK_Click);
            // 
            // bt_OffEdit
            // 
            this.bt_OffEdit.Location = new System.Drawing.Point(97, 167);
            this.bt_OffEdit.Name = "bt_OffEdit";
            this.bt_OffEdit.Size = new System.Drawing.Size(70, 23);
            this.bt_OffEdit.TabIndex = 25;
            this.bt_OffEdit.Text = "编辑";
            this.bt_OffEdit.UseVisualStyleBackColor = true;
            this.bt_OffEdit.Click += new System.EventHandler(this.bt_OffEdit_Click);
            // 
            // bt_OffCancal
            // 
            this.bt_OffCancal.Location = new System.Drawing.Point(97, 210);
            this.bt_OffCancal.Name = "bt_OffCancal";
            this.bt_OffCancal.Size = new System.Drawing.Size(70, 23);
            this.bt_OffCancal.TabIndex = 27;
            this.bt_OffCancal.Text = "取消";
            this.bt_OffCancal.UseVisualStyleBackColor = true;
            this.bt_OffCancal.Click += new System.EventHandler(this.bt_OffCancal_Click);
            // 
            // bt_OffDel
            // 
            this.bt_OffDel.Location = new System.Drawing.Point(178, 167);
            this.bt_OffDel.Name = "bt_OffDel";
            this.bt_OffDel.Size = new System.Drawing.Size(70, 23);
            this.bt_OffDel.TabIndex = 26;
            this.bt_OffDel.Text = "删除";
            this.bt_OffDel.UseVisualStyleBackColor = true;
            this.bt_OffDel.Click += new System.EventHandler(this.bt_OffDel_Click);
            // 
            // dgv_Off
            // 
            this.dgv_Off.AllowUserToAddRows = false;
            this.dgv_Off.AllowUserToDeleteRows = false;
            this.dgv_Off.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Off.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_Off.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Off.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_OID,
            this.cl_Oname,
            this.cl_Ofrom,
            this.cl_Ocode});
            this.dgv_Off.Location = new System.Drawing.Point(484, 32);
            this.dgv_Off.Name = "dgv_Off";
            this.dgv_Off.ReadOnly = true;
            this.dgv_Off.RowHeadersVisible = false;
            this.dgv_Off.RowTemplate.Height = 23;
            this.dgv_Off.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Off.Size = new System.Drawing.Size(165, 420);
            this.dgv_Off.TabIndex = 29;
            this.dgv_Off.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Off_CellEnter);
            // 
            // cl_OID
            // 
            this.cl_OID.HeaderText = "RID";
            this.cl_OID.Name = "cl_OID";
            this.cl_OID.ReadOnly = true;
            this.cl_OID.Visible = false;
            // 
            // cl_Oname
            // 
            this.cl_Oname.HeaderText = "姓名";
            this.cl_Oname.Name = "cl_Oname";
            this.cl_Oname.ReadOnly = true;
            // 
            // cl_Ofrom
            // 
            this.cl_Ofrom.HeaderText = "来自";
            this.cl_Ofrom.Name = "cl_Ofrom";
            this.cl_Ofrom.ReadOnly = true;
            // 
            // cl_Ocode
            // 
            this.cl_Ocode.HeaderText = "证件号";
            this.cl_Ocode.Name = "cl_Ocode";
            this.cl_Ocode.ReadOnly = true;
            this.cl_Ocode.Visible = false;
            // 
            // bt_RefDel
            // 
            this.bt_RefDel.Location = new System.Drawing.Point(176, 167);
            this.bt_RefDel.Name = "bt_RefDel";
            this.bt_RefDel.Size = new System.Drawing.Size(70, 23);
            this.bt_RefDel.TabIndex = 57;
            this.bt_RefDel.Text = "删除";
            this.bt_RefDel.UseVisualStyleBackColor = true;
            this.bt_RefDel.Click += new System.EventHandler(this.bt_RefDel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "裁判员列表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_Refname);
            this.groupBox1.Controls.Add(this.bt_RefDel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.lb_NoteCode);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.bt_RefAdd);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.lb_NoteFrom);
            this.groupBox1.Controls.Add(this.bt_RefOK);
            this.groupBox1.Controls.Add(this.tb_PCode);
            this.groupBox1.Controls.Add(this.bt_RefEdit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cb_Reffrom);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.bt_RefCancal);
            this.groupBox1.Location = new System.Drawing.Point(203, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 420);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "裁判员管理";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 59;
            this.label3.Text = "值班官员列表";
            // 
            // F_RefOff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 470);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgv_Off);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgv_Ref);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_RefOff";
            this.Text = "裁判员管理";
            this.Load += new System.EventHandler(this.F_Ref_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Ref)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Off)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
