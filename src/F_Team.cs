/*
 * Runs a three-level editor for the current game: teams, then the players and the officials of the
 * selected team, each panel with its own grid, entry fields and Add/Edit/Delete/Cancel/Submit
 * buttons. Each panel works as a small state machine. Its mode string ("show", "add" or "edit")
 * decides which controls chgTeamEnt, chgPlayerEnt or chgOffEnt enable. Its selected-ID string is
 * filled by the grid's CellEnter handler and then used as the key for UPDATE and DELETE. Players
 * and officials share the table T_TeamPlaOff and are told apart only by PlaFlag ("1" for players,
 * "0" for officials). Every query is scoped by MyMeans.strGGameNo and, below the team level, by
 * strSelTeamID, so the team must be selected before either lower panel loads or saves anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VALRORO
{
    public partial class F_Team : Form
    {
        /// <summary>
        /// Every query, count and command in this form goes through this one instance.
        /// </summary>
        MyMeans mm = new MyMeans();

        /// <summary>
        /// These are static, so every F_Team instance shares them. Each refresh method replaces its
        /// DataSet wholesale and rebinds its grid to Tables[0].
        /// </summary>
        public static DataSet DSTeam, DSPlayer,DSOff;
        /// <summary>
        /// Holds the TeamID of the row last entered in dgv_Team, as text. "0" is used when nothing
        /// is selected; refreshTeamDGV falls back to it on an empty grid and bt_TeamDel_Click
        /// resets to it. The player and official queries, inserts and updates all filter by this
        /// value.
        /// </summary>
        public string strSelTeamID = "0";
        /// <summary>
        /// Holds the PlayerID of the selected player row. It is the key in the player UPDATE and
        /// DELETE, and is set back to "0" when the player grid comes back empty.
        /// </summary>
        public string strSelPlayerID = "0";
        public string strSelOffID = "0";
        /// <summary>
        /// Each mode string takes one of "show", "add" or "edit". Its chgXxxEnt method reads it to
        /// toggle controls, and the matching OK handler reads it to choose between INSERT and
        /// UPDATE. Any other value leaves the controls untouched and makes OK do nothing.
        /// </summary>
        public string strTeamAct = "show";
        public string strPlayerAct = "show";
        public string strOffAct = "show";

        /// <summary>
        /// Data is loaded here, before F_Team_Load runs. So the grids are already filled, or left
        /// empty, by the time the game-number check there can close the form.
        /// </summary>
        public F_Team()
        {
            InitializeComponent();
            // Puts all three panels in "show" mode and loads their grids. At this point
            // strSelTeamID is still "0", so the player and official queries start with that team
            // ID.
            refreshTPODGV();
        }

        /// <summary>
        /// Tooltips are attached to the red "说明" labels. One explains that the "移除" status keeps
        /// the data but hides it from reports; another explains why the same document number should
        /// be reused for a player across competitions.
        /// </summary>
        private void F_Team_Load(object sender, EventArgs e)
        {
            tt_Note.SetToolTip(lb_Note, "移除：数据保留，但不会再出现在任何报表中");
            tt_Note.SetToolTip(lb_Note_Off, "移除：数据保留，但不会再出现在任何报表中");
            tt_Note.SetToolTip(lb_NoteCode, "一名运动员每次比赛填入同一个证件号，如身份证号，在以后的系统中，将能查询到本运动员历年来所有比赛数据");
            // When no current game number has been set, the user is told to set one and the form
            // closes itself, because every query here filters on that value.
            if (MyMeans.strGGameNo == "")
            {
                MessageBox.Show("请设置当前大赛");
                // Close is called during Load. Execution still continues to the end of this
                // handler, but nothing follows the check.
                this.Close();
            }
        }

        /// <summary>
        /// Resets all three panels in a fixed order: teams, then players, then officials. For each
        /// it sets the mode to "show", applies it to the controls, and reloads the grid. It is
        /// called by the constructor and after a team is deleted.
        /// </summary>
        private void refreshTPODGV()
        {
            strTeamAct = "show";
            chgTeamEnt();
            refreshTeamDGV();

            strPlayerAct = "show";
            chgPlayerEnt();
            refreshPlayerDGV();

            strOffAct = "show";
            chgOffEnt();
            refreshOffDGV();
        }

        //填充球队信息
        private void refreshTeamDGV()
        {
            // Returns only the teams of the current game. GameNo is supplied as a parameter
            // instead of being spliced into the SQL text.
            string strSelCmd = "Select * from T_TeamInfo where GameNo=@GameNo order by GameNo desc";
            OleDbParameter[] param = new OleDbParameter[] {
                new OleDbParameter("@GameNo",MyMeans.strGGameNo)
            };
            // mm.getDataSet is given the SQL and the parameter array, and the result becomes the
            // shared DSTeam.
            DSTeam = mm.getDataSet(strSelCmd, param);
            // Automatic column generation is turned off, so only the three designer columns
            // appear. Each is bound to its source field below by name.
            dgv_Team.AutoGenerateColumns = false;
            dgv_Team.DataSource = DSTeam.Tables[0];
            // The column order set in the designer (TeamID, TFullName, TSimpName) is what makes
            // the handlers' index access work: dgv_Team[0], [1] and [2] read ID, full name and
            // short name. Reordering the columns would break those handlers.
            dgv_Team.Columns["cl_TeamTeamID"].DataPropertyName = "TeamID";
            dgv_Team.Columns["cl_TeamTFullName"].DataPropertyName = "TFullName";
            dgv_Team.Columns["cl_TeamTSimpName"].DataPropertyName = "TSimpName";
  
            // An empty grid clears the team selection so that later player and official queries
            // don't keep a stale team's ID.
            if (dgv_Team.Rows.Count == 0)
            {
                strSelTeamID = "0";
            }
        }

        /// <summary>
        /// Applies strTeamAct to the team panel. "show" locks both text boxes and allows only
        /// Add/Edit/Delete. "add" and "edit" unlock the boxes and allow only Cancel/Submit. Only
        /// "add" clears the boxes; "edit" keeps the values that CellEnter loaded.
        /// </summary>
        private void chgTeamEnt()
        {
            if (strTeamAct == "show")
            {
                this.tb_TeamS.Enabled = false;
                this.tb_TeamF.Enabled = false;

                this.bt_TeamAdd.Enabled = true;
                this.bt_TeamEdit.Enabled = true;
                this.bt_TeamDel.Enabled = true;
                this.bt_TeamCancal.Enabled = false;
                this.bt_TeamOK.Enabled = false;
            }
            else if (strTeamAct == "add")
            {
                this.tb_TeamS.Enabled = true;
                this.tb_TeamF.Enabled = true;
                // New-team entry starts from blank fields. The previously selected team's names
                // stay in the grid and are restored by Cancel.
                this.tb_TeamS.Text = "";
                this.tb_TeamF.Text = "";

                this.bt_TeamAdd.Enabled = false;
                this.bt_TeamEdit.Enabled = false;
                this.bt_TeamDel.Enabled = false;
                this.bt_TeamCancal.Enabled = true;
                this.bt_TeamOK.Enabled = true;
            }
            else if (strTeamAct == "edit")
            {
                // In edit mode the text boxes keep the selected row's values, so the user changes
                // them in place.
                this.tb_TeamS.Enabled = true;
                this.tb_TeamF.Enabled = true;

                this.bt_TeamAdd.Enabled = false;
                this.bt_TeamEdit.Enabled = false;
                this.bt_TeamDel.Enabled = false;
                this.bt_TeamCancal.Enabled = true;
                this.bt_TeamOK.Enabled = true;
            }
        }

        /// <summary>
        /// Fires whenever the current cell in dgv_Team changes, including keyboard navigation. It
        /// copies the row into the team fields and reloads the players and officials for that team.
        /// </summary>
        private void dgv_Team_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The guard skips the handler when the grid is empty, when there is no current cell,
            // or when the row's hidden TeamID cell is null. Without it, the Value.ToString calls
            // below would throw.
            if (dgv_Team.Rows.Count > 0 && dgv_Team.CurrentCell != null && dgv_Team[0, dgv_Team.CurrentCell.RowIndex].Value != null)
            {
                // Column 0 is the hidden TeamID. Column 1 is TFullName and goes to tb_TeamF;
                // column 2 is TSimpName and goes to tb_TeamS.
                strSelTeamID = dgv_Team[0,dgv_Team.CurrentCell.RowIndex].Value.ToString();
                tb_TeamF.Text = dgv_Team[1, dgv_Team.CurrentCell.RowIndex].Value.ToString();
                tb_TeamS.Text = dgv_Team[2, dgv_Team.CurrentCell.RowIndex].Value.ToString();
                // Moving to another row drops any add or edit in progress in all three panels,
                // because each mode is forced back to "show".
                strTeamAct = "show";
                chgTeamEnt();
                // strSelTeamID is assigned above, before these refreshes, because both queries
                // filter on it. Each grid is reloaded before its panel's controls are reset.
                refreshPlayerDGV();
                strPlayerAct = "show";
                chgPlayerEnt();
                refreshOffDGV();
                strOffAct = "show";
                chgOffEnt();
            }
        }

        /// <summary>
        /// Switches to "add" mode, which blanks the team fields and enables Submit, and puts the
        /// cursor in the short-name box.
        /// </summary>
        private void bt_TeamAdd_Click(object sender, EventArgs e)
        {
            strTeamAct = "add";
            chgTeamEnt();
            tb_TeamS.Focus();
        }

        /// <summary>
        /// Discards the pending team entry by copying the current grid row back into the fields.
        /// Any exception while doing so is shown in a message box, and the panel then returns to
        /// "show" mode in every case.
        /// </summary>
        private void bt_TeamCancal_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guard as CellEnter. With no valid row the fields keep whatever was
                // typed, but they are still locked by the "show" mode below.
                if (dgv_Team.Rows.Count > 0 && dgv_Team.CurrentCell != null && dgv_Team[0, dgv_Team.CurrentCell.RowIndex].Value != null)
                {
                    strSelTeamID = dgv_Team[0, dgv_Team.CurrentCell.RowIndex].Value.ToString();
                    tb_TeamF.Text = dgv_Team[1, dgv_Team.CurrentCell.RowIndex].Value.ToString();
                    tb_TeamS.Text = dgv_Team[2, dgv_Team.CurrentCell.RowIndex].Value.ToString();
                }
            }
            catch (Exception et)
            {
                // Only the exception text is shown; the handler goes on to reset the mode.
                MessageBox.Show(et.Message);
            }
            // This runs after the try/catch, so the buttons are always restored even if reloading
            // the row failed.
            strTeamAct = "show";
            chgTeamEnt();
        }

        /// <summary>
        /// Edit is only allowed when a team row is selected, so the UPDATE in bt_TeamOK_Click has a
        /// valid strSelTeamID. Otherwise the user is asked to choose a team.
        /// </summary>
        private void bt_TeamEdit_Click(object sender, EventArgs e)
        {
            if (dgv_Team.Rows.Count > 0 && dgv_Team.CurrentCell != null && dgv_Team[0, dgv_Team.CurrentCell.RowIndex].Value != null)
            {
                strTeamAct = "edit";
                chgTeamEnt();
                tb_TeamS.Focus();
            }
            else
            {
                MessageBox.Show("请选择球队");
            }
        }

        /// <summary>
        /// Validates the two team names. When both are present, it runs an INSERT or an UPDATE
        /// according to strTeamAct, then returns to "show" and reloads the team grid.
        /// </summary>
        private void bt_TeamOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";
            // A true result from mm.checkNull counts as a failed check. Each failure appends a
            // "|"-terminated message and clears bDo, so all problems are reported together. For
            // example, if both names are missing, the text is "球队全称不能为空|球队简称不能为空|".
            if (mm.checkNull(tb_TeamF.Text) == true)
            {
                strCheckInfo = strCheckInfo + "球队全称不能为空|";
                bDo = false;
            }
            if (mm.checkNull(tb_TeamS.Text) == true)
            {
                strCheckInfo = strCheckInfo + "球队简称不能为空|";
                bDo = false;
            }
            // Nothing is written unless every check passed.
            if (bDo == true)
            {
                if (strTeamAct == "add")
                {
                    //获取teamid
                    int intTeam = 1;
                    string strCmd = "select MAX(TeamID) from T_TeamInfo where GameNo=@GameNo";
                    OleDbParameter[] paramMax = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo)
                    };
                    // The new TeamID is one more than the value mm.exeSqlComCount returns for
                    // MAX(TeamID) within this game. For example, if the existing IDs are 1, 2 and
                    // 4, the new team gets 5; gaps left by deletions are not reused.
                    intTeam = mm.exeSqlComCount(strCmd, paramMax) + 1;
                    //结束获取

                    strCmd = "INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) VALUES (@GameNo, @TeamID, @TFullName, @TSimpName)";
                    // OleDb parameters bind by position, not by name, so this array must match the
                    // order of the VALUES placeholders: GameNo, TeamID, TFullName, TSimpName.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",intTeam),
                        new OleDbParameter("@TFullName",tb_TeamF.Text),
                        new OleDbParameter("@TSimpName",tb_TeamS.Text) 
                    };
                    mm.exeSqlCom(strCmd, param);
                    MessageBox.Show("添加成功");
                    strTeamAct = "show";
                    chgTeamEnt();
                    // The grid is reloaded after the mode change so that the new team appears in
                    // the list.
                    refreshTeamDGV();
                }
                else if (strTeamAct == "edit")
                {
                    // The WHERE clause uses both GameNo and TeamID because TeamID numbering
                    // restarts for each game.
                    string strCmd = "update T_TeamInfo set TFullName=@TFullName , TSimpName=@TSimpName where GameNo = @GameNo and TeamID=@TeamID";
                    // The SET parameters come before the WHERE parameters, because positional
                    // binding follows the placeholder order in the SQL text.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@TFullName",tb_TeamF.Text),
                        new OleDbParameter("@TSimpName",tb_TeamS.Text),
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID)
                    };
                    mm.exeSqlCom(strCmd, param);
                    strTeamAct = "show";
                    chgTeamEnt();
                    MessageBox.Show("修改成功");
                    refreshTeamDGV();
                }
            }
            else
            {
                // A failed validation is only reported during an add or edit. In "show" mode
                // Submit is disabled by chgTeamEnt anyway.
                if (strTeamAct != "show")
                {
                    MessageBox.Show(strCheckInfo);
                }
            }
        }

        /// <summary>
        /// Deletes the selected team and all of its T_TeamPlaOff rows, but only after the user
        /// confirms and only when T_IndvStatistics has no rows for this team in the current game.
        /// </summary>
        private void bt_TeamDel_Click(object sender, EventArgs e)
        {
            if (dgv_Team.Rows.Count > 0 && dgv_Team.CurrentCell != null && dgv_Team[0, dgv_Team.CurrentCell.RowIndex].Value != null)
            {
                if (MessageBox.Show("是否删除所选择的球队？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string strCmd = "";
                    //先查询球队的运动员、官员是否有统计记录
                    OleDbParameter[] paramCount = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID)
                    };
                    // Any statistics row for the team blocks the whole delete, so neither the team
                    // nor its players or officials are removed.
                    if (mm.exeSqlComCount("SELECT COUNT(*) FROM T_IndvStatistics WHERE GameNo=@GameNo and TeamID =@TeamID", paramCount) > 0)
                    {
                        MessageBox.Show("此球队已有比赛数据，不能删除");
                        return;
                    }
                    // Both deletes are issued on the one connection returned by MyMeans.getConn,
                    // which the using block disposes after the second command.
                    using (var conn = MyMeans.getConn())
                    {
                        // Players and officials (both PlaFlag values) are removed before the team
                        // row. If the second command fails, the team remains without members,
                        // rather than members remaining without a team.
                        strCmd = "Delete * from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID";
                        using (OleDbCommand cmd1 = new OleDbCommand(strCmd, conn))
                        {
                            cmd1.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                            cmd1.Parameters.AddWithValue("@TeamID", strSelTeamID);
                            cmd1.ExecuteNonQuery();
                        }

                        // This removes the team record itself, keyed by game and TeamID.
                        strCmd = "Delete * from T_TeamInfo where GameNo=@GameNo and TeamID=@TeamID";
                        using (OleDbCommand cmd2 = new OleDbCommand(strCmd, conn))
                        {
                            cmd2.Parameters.AddWithValue("@GameNo", MyMeans.strGGameNo);
                            cmd2.Parameters.AddWithValue("@TeamID", strSelTeamID);
                            cmd2.ExecuteNonQuery();
                        }
                    }

                    // All three selections are reset because the deleted team's IDs no longer
                    // exist. refreshTPODGV then reloads every panel.
                    strSelTeamID = "0";
                    strSelPlayerID = "0";
                    strSelOffID = "0";
                    refreshTPODGV();
                }
            }
            else
            {
                MessageBox.Show("请选择球队");
            }
        }

        //填充运动员信息
        private void refreshPlayerDGV()
        {
            // Loads only players (PlaFlag '1') of the selected team in this game. IIf sorts the
            // "正常" rows first and every other status after them, grouped by PState, with PNo
            // ordering rows inside each group.
            string strSelCmd = "Select * from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID and PlaFlag = '1' order by IIf([PState]='正常', 1, 2), [PState] , PNo";
            OleDbParameter[] param = new OleDbParameter[] {
                new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                new OleDbParameter("@TeamID",strSelTeamID)
            };
            // The shared DSPlayer is replaced. dgv_Player_DataBindingComplete then recolors the
            // rows according to their PState.
            DSPlayer = mm.getDataSet(strSelCmd, param);
            dgv_Player.AutoGenerateColumns = false;
            dgv_Player.DataSource = DSPlayer.Tables[0];
            // These bindings must keep the designer's column order. dgv_Player_CellEnter,
            // bt_PlayerCancal_Click and the row coloring read cells by index, with 0 as PlayerID
            // and 15 as PState.
            dgv_Player.Columns["cl_PlayerPlayerID"].DataPropertyName = "PlayerID";
            dgv_Player.Columns["cl_PlayerPNo"].DataPropertyName = "PNo";
            dgv_Player.Columns["cl_PlayerPName"].DataPropertyName = "PName";
            dgv_Player.Columns["cl_PlayerPFullName"].DataPropertyName = "PFullName";
            dgv_Player.Columns["cl_PlayerPFamilyName"].DataPropertyName = "PFamilyName";
            dgv_Player.Columns["cl_PlayerPFirstName"].DataPropertyName = "PFirstName";
            dgv_Player.Columns["cl_PlayerPPosition"].DataPropertyName = "PPosition";
            dgv_Player.Columns["cl_PlayerPBirth"].DataPropertyName = "PBirth";
            dgv_Player.Columns["cl_PlayerPHeight"].DataPropertyName = "PHeight";
            dgv_Player.Columns["cl_PlayerPWeight"].DataPropertyName = "PWeight";
            dgv_Player.Columns["cl_PlayerPHand"].DataPropertyName = "PHand";
            dgv_Player.Columns["cl_PlayerPIntGoal"].DataPropertyName = "PIntGoal";
            dgv_Player.Columns["cl_PlayerPIntMatch"].DataPropertyName = "PIntMatch";
            dgv_Player.Columns["cl_PlayerPClub"].DataPropertyName = "PClub";
            dgv_Player.Columns["cl_PlayerPCode"].DataPropertyName = "PCode";
            dgv_Player.Columns["cl_PlayerPState"].DataPropertyName = "PState";
            // An empty grid clears the player selection so that a later Edit or Delete cannot
            // target an old PlayerID.
            if (dgv_Player.Rows.Count == 0)
            {
                strSelPlayerID = "0";
            }
        }

        //填充随队官员表
        private void refreshOffDGV()
        {
            // Loads only officials (PlaFlag '0') of the selected team, ordered by PPosition, which
            // holds the official's code from cb_PPosition_Off.
            string strSelCmd = "Select * from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID and PlaFlag = '0' order by PPosition";
            OleDbParameter[] param = new OleDbParameter[] {
                new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                new OleDbParameter("@TeamID",strSelTeamID)
            };
            // The DataSet is replaced and rebound in the same way as refreshPlayerDGV;
            // dgv_Off_DataBindingComplete then recolors the rows by status.
            DSOff = mm.getDataSet(strSelCmd, param);
            dgv_Off.AutoGenerateColumns = false;
            dgv_Off.DataSource = DSOff.Tables[0];
            dgv_Off.Columns["cl_OffPlayerID"].DataPropertyName = "PlayerID";
            dgv_Off.Columns["cl_OffPName"].DataPropertyName = "PName";
            dgv_Off.Columns["cl_OffPFullName"].DataPropertyName = "PFullName";
            dgv_Off.Columns["cl_OffPFamilyName"].DataPropertyName = "PFamilyName";
            dgv_Off.Columns["cl_OffPFirstName"].DataPropertyName = "PFirstName";
            dgv_Off.Columns["cl_OffPPosition"].DataPropertyName = "PPosition";
            dgv_Off.Columns["cl_OffPFunction"].DataPropertyName = "PFunction";
            dgv_Off.Columns["cl_OffPState"].DataPropertyName = "PState";
            if (dgv_Off.Rows.Count == 0)
            {
                strSelOffID = "0";
            }
        }

        /// <summary>
        /// Applies strPlayerAct to every player field and button. "show" locks all inputs and
        /// allows Add/Edit/Delete. "add" unlocks the inputs and resets them to defaults. "edit"
        /// unlocks the inputs and keeps the loaded values. Both "add" and "edit" allow only
        /// Cancel/Submit.
        /// </summary>
        private void chgPlayerEnt()
        {
            if (strPlayerAct == "show")
            {
                this.tb_PNo.Enabled = false;
                this.tb_PName.Enabled = false;
                this.tb_PFamilyName.Enabled = false;
                this.tb_PFirstName.Enabled = false;
                this.tb_PFullName.Enabled = false;
                this.cb_PPosition.Enabled = false;
                this.tb_PBirth_Y.Enabled = false;
                this.tb_PBirth_M.Enabled = false;
                this.tb_PBirth_D.Enabled = false;
                this.tb_PHeight.Enabled = false;
                this.tb_PWeight.Enabled = false;
                this.cb_PHand.Enabled = false;
                this.tb_PIntGoal.Enabled = false;
                this.tb_PIntMatch.Enabled = false;
                this.tb_PClub.Enabled = false;
                this.tb_PCode.Enabled = false;
                this.cb_PState.Enabled = false;
                this.bt_PlayerAdd.Enabled = true;
                this.bt_PlayerEdit.Enabled = true;
                this.bt_PlayerDel.Enabled = true;
                this.bt_PlayerCancal.Enabled = false;
                this.bt_PlayerOK.Enabled = false;
            }
            else if (strPlayerAct == "add")
            {
                this.tb_PNo.Enabled = true;
                this.tb_PName.Enabled = true;
                this.tb_PFamilyName.Enabled = true;
                this.tb_PFirstName.Enabled = true;
                this.tb_PFullName.Enabled = true;
                this.cb_PPosition.Enabled = true;
                this.tb_PBirth_Y.Enabled = true;
                this.tb_PBirth_M.Enabled = true;
                this.tb_PBirth_D.Enabled = true;
                this.tb_PHeight.Enabled = true;
                this.tb_PWeight.Enabled = true;
                this.cb_PHand.Enabled = true;
                this.tb_PIntGoal.Enabled = true;
                this.tb_PIntMatch.Enabled = true;
                this.tb_PClub.Enabled = true;
                this.tb_PCode.Enabled = true;
                this.cb_PState.Enabled = true;
                // The defaults for a new player are blank text, except for height, weight, goals
                // and matches, which start at "0". Those four fields go through mm.checkNum in
                // bt_PlayerOK_Click.
                tb_PNo.Text = "";
                tb_PName.Text = "";
                tb_PFamilyName.Text = "";
                tb_PFirstName.Text = "";
                tb_PFullName.Text = "";
                cb_PPosition.Text = "";
                tb_PBirth_Y.Text = "";
                tb_PBirth_M.Text = "";
                tb_PBirth_D.Text = "";
                tb_PHeight.Text = "0";
                tb_PWeight.Text = "0";
                cb_PHand.Text = "";
                tb_PIntGoal.Text = "0";
                tb_PIntMatch.Text = "0";
                tb_PClub.Text = "";
                tb_PCode.Text = "";
                // Index 0 of cb_PState is "正常" according to the designer list, so every new player
                // starts in the normal state.
                cb_PState.SelectedIndex = 0;
                this.bt_PlayerAdd.Enabled = false;
                this.bt_PlayerEdit.Enabled = false;
                this.bt_PlayerDel.Enabled = false;
                this.bt_PlayerCancal.Enabled = true;
                this.bt_PlayerOK.Enabled = true;
            }
            else if (strPlayerAct == "edit")
            {
                // The edit branch enables the same controls as add but leaves their contents
                // alone, so the values loaded by CellEnter are what get edited.
                this.tb_PNo.Enabled = true;
                this.tb_PName.Enabled = true;
                this.tb_PFamilyName.Enabled = true;
                this.tb_PFirstName.Enabled = true;
                this.tb_PFullName.Enabled = true;
                this.cb_PPosition.Enabled = true;
                this.tb_PBirth_Y.Enabled = true;
                this.tb_PBirth_M.Enabled = true;
                this.tb_PBirth_D.Enabled = true;
                this.tb_PHeight.Enabled = true;
                this.tb_PWeight.Enabled = true;
                this.cb_PHand.Enabled = true;
                this.tb_PIntGoal.Enabled = true;
                this.tb_PIntMatch.Enabled = true;
                this.tb_PClub.Enabled = true;
                this.cb_PState.Enabled = true;
                this.tb_PCode.Enabled = true;
                this.bt_PlayerAdd.Enabled = false;
                this.bt_PlayerEdit.Enabled = false;
                this.bt_PlayerDel.Enabled = false;
                this.bt_PlayerCancal.Enabled = true;
                this.bt_PlayerOK.Enabled = true;
            }
        }

        /// <summary>
        /// Applies strOffAct to the official panel in the same way: "show" locks the inputs, "add"
        /// unlocks and clears them, and "edit" unlocks them with the loaded values kept.
        /// </summary>
        private void chgOffEnt()
        {
            if (strOffAct == "show")
            {
                this.tb_PName_Off.Enabled = false;
                this.tb_PFamilyName_Off.Enabled = false;
                this.tb_PFirstName_Off.Enabled = false;
                this.tb_PFullName_Off.Enabled = false;
                this.cb_PPosition_Off.Enabled = false;
                this.cb_PFunction_Off.Enabled = false;
                this.cb_PState_Off.Enabled = false;
                this.bt_OffAdd.Enabled = true;
                this.bt_OffEdit.Enabled = true;
                this.bt_OffDel.Enabled = true;
                this.bt_OffCancal.Enabled = false;
                this.bt_OffOK.Enabled = false;
            }
            else if (strOffAct == "add")
            {
                this.tb_PName_Off.Enabled = true;
                this.tb_PFamilyName_Off.Enabled = true;
                this.tb_PFirstName_Off.Enabled = true;
                this.tb_PFullName_Off.Enabled = true;
                this.cb_PPosition_Off.Enabled = true;
                this.cb_PFunction_Off.Enabled = true;
                this.cb_PState_Off.Enabled = true;
                tb_PName_Off.Text = "";
                tb_PFamilyName_Off.Text = "";
                tb_PFirstName_Off.Text = "";
                tb_PFullName_Off.Text = "";
                // Clearing the Text of these editable combo boxes leaves both the code and the
                // function empty. bt_OffOK_Click then requires a code before saving.
                cb_PPosition_Off.Text = "";
                cb_PFunction_Off.Text = "";
                // A new official starts as "正常", which is the first item of cb_PState_Off.
                cb_PState_Off.SelectedIndex = 0;
                this.bt_OffAdd.Enabled = false;
                this.bt_OffEdit.Enabled = false;
                this.bt_OffDel.Enabled = false;
                this.bt_OffCancal.Enabled = true;
                this.bt_OffOK.Enabled = true;
            }
            else if (strOffAct == "edit")
            {
                this.tb_PName_Off.Enabled = true;
                this.tb_PFamilyName_Off.Enabled = true;
                this.tb_PFirstName_Off.Enabled = true;
                this.tb_PFullName_Off.Enabled = true;
                this.cb_PPosition_Off.Enabled = true;
                this.cb_PFunction_Off.Enabled = true;
                this.cb_PState_Off.Enabled = true;
                this.bt_OffAdd.Enabled = false;
                this.bt_OffEdit.Enabled = false;
                this.bt_OffDel.Enabled = false;
                this.bt_OffCancal.Enabled = true;
                this.bt_OffOK.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the selected player row into the input fields, splitting the stored birth date
        /// into separate year, month and day boxes, and resets the panel to "show".
        /// </summary>
        private void dgv_Player_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Player.Rows.Count > 0 && dgv_Player.CurrentCell != null && dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value != null)
            {
                string strBirthY = "";
                string strBirthM = "";
                string strBirthD = "";
                // Column 7 is PBirth. When it is empty, the three birth boxes are cleared instead
                // of parsing it.
                if (dgv_Player[7, dgv_Player.CurrentCell.RowIndex].Value.ToString() != "")
                {
                    // DateTime.Parse reads the cell text using the current culture. Because
                    // ToString on an int drops leading zeros, a stored 2001-03-07 fills the boxes
                    // with "2001", "3" and "7".
                    DateTime dtTemp = System.DateTime.Parse(dgv_Player[7, dgv_Player.CurrentCell.RowIndex].Value.ToString());
                    strBirthY = dtTemp.Year.ToString();
                    strBirthM = dtTemp.Month.ToString();
                    strBirthD = dtTemp.Day.ToString();
                }
                // Column 0 is the hidden PlayerID, which becomes the key used by edit and delete.
                strSelPlayerID = dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PNo.Text = dgv_Player[1, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PName.Text = dgv_Player[2, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                // The indices here don't run in field order: 4 is PFamilyName, 5 is PFirstName and
                // 3 is PFullName, following the designer's column order rather than the order of
                // the text boxes.
                tb_PFamilyName.Text = dgv_Player[4, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PFirstName.Text = dgv_Player[5, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PFullName.Text = dgv_Player[3, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                cb_PPosition.Text = dgv_Player[6, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PBirth_Y.Text = strBirthY;
                tb_PBirth_M.Text = strBirthM;
                tb_PBirth_D.Text = strBirthD;
                tb_PHeight.Text = dgv_Player[8, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PWeight.Text = dgv_Player[9, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                cb_PHand.Text = dgv_Player[10, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PIntGoal.Text = dgv_Player[11, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PIntMatch.Text = dgv_Player[12, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PClub.Text = dgv_Player[13, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                tb_PCode.Text = dgv_Player[14, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                cb_PState.Text = dgv_Player[15, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                // Entering a row discards any player add or edit in progress.
                strPlayerAct = "show";
                chgPlayerEnt();
            }
        }

        /// <summary>
        /// Copies the selected official row into the official fields. Column 0 is the hidden
        /// PlayerID, 1 is PName, 2 is PFullName, 3 is PFamilyName, 4 is PFirstName, 5 is PPosition,
        /// 6 is PFunction and 7 is PState.
        /// </summary>
        private void dgv_Off_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Off.Rows.Count > 0 && dgv_Off.CurrentCell != null && dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value != null)
            {
                // The official's PlayerID goes into strSelOffID and not strSelPlayerID, so
                // selecting an official leaves the player selection alone.
                strSelOffID = dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                tb_PName_Off.Text = dgv_Off[1, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                tb_PFamilyName_Off.Text = dgv_Off[3, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                tb_PFirstName_Off.Text = dgv_Off[4, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                tb_PFullName_Off.Text = dgv_Off[2, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                cb_PPosition_Off.Text = dgv_Off[5, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                cb_PFunction_Off.Text = dgv_Off[6, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                cb_PState_Off.Text = dgv_Off[7, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                strOffAct = "show";
                chgOffEnt();
            }
        }

        /// <summary>
        /// Starts a new player entry. chgPlayerEnt("add") resets the fields to defaults, and focus
        /// goes to the number box.
        /// </summary>
        private void bt_PlayerAdd_Click(object sender, EventArgs e)
        {
            strPlayerAct = "add";
            chgPlayerEnt();
            tb_PNo.Focus();
        }

        /// <summary>
        /// Starts a new official entry with blank fields and focus on the name box.
        /// </summary>
        private void bt_OffAdd_Click(object sender, EventArgs e)
        {
            strOffAct = "add";
            chgOffEnt();
            tb_PName_Off.Focus();
        }

        /// <summary>
        /// Edit needs a selected player row so that strSelPlayerID identifies the record to update.
        /// </summary>
        private void bt_PlayerEdit_Click(object sender, EventArgs e)
        {
            if (dgv_Player.Rows.Count > 0 && dgv_Player.CurrentCell != null && dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value != null)
            {
                strPlayerAct = "edit";
                chgPlayerEnt();
                tb_PNo.Focus();
            }
            else
            {
                MessageBox.Show("请选择运动员");
            }
        }

        /// <summary>
        /// Edit needs a selected official row so that strSelOffID identifies the record to update.
        /// </summary>
        private void bt_OffEdit_Click(object sender, EventArgs e)
        {
            if (dgv_Off.Rows.Count > 0 && dgv_Off.CurrentCell != null && dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value != null)
            {
                strOffAct = "edit";
                chgOffEnt();
                tb_PName_Off.Focus();
            }
            else
            {
                MessageBox.Show("请选择随队官员");
            }
        }

        /// <summary>
        /// Discards the player entry by reloading the current grid row into the fields. This
        /// repeats the CellEnter logic, including the birth-date split, and the panel then returns
        /// to "show".
        /// </summary>
        private void bt_PlayerCancal_Click(object sender, EventArgs e)
        {
            try
            {
                // With no valid row selected (for example an empty roster), the fields are not
                // refilled, but they are still locked below.
                if (dgv_Player.Rows.Count > 0 && dgv_Player.CurrentCell != null && dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value != null)
                {
                    string strBirthY = "";
                    string strBirthM = "";
                    string strBirthD = "";
                    if (dgv_Player[7, dgv_Player.CurrentCell.RowIndex].Value.ToString() != "")
                    {
                        DateTime dtTemp = System.DateTime.Parse(dgv_Player[7, dgv_Player.CurrentCell.RowIndex].Value.ToString());
                        strBirthY = dtTemp.Year.ToString();
                        strBirthM = dtTemp.Month.ToString();
                        strBirthD = dtTemp.Day.ToString();
                    }
                    strSelPlayerID = dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PNo.Text = dgv_Player[1, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PName.Text = dgv_Player[2, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PFamilyName.Text = dgv_Player[4, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PFirstName.Text = dgv_Player[5, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PFullName.Text = dgv_Player[3, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    cb_PPosition.Text = dgv_Player[6, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PBirth_Y.Text = strBirthY;
                    tb_PBirth_M.Text = strBirthM;
                    tb_PBirth_D.Text = strBirthD;
                    tb_PHeight.Text = dgv_Player[8, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PWeight.Text = dgv_Player[9, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    cb_PHand.Text = dgv_Player[10, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PIntGoal.Text = dgv_Player[11, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PIntMatch.Text = dgv_Player[12, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PClub.Text = dgv_Player[13, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    tb_PCode.Text = dgv_Player[14, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                    cb_PState.Text = dgv_Player[15, dgv_Player.CurrentCell.RowIndex].Value.ToString();
                }
            }
            catch (Exception et)
            {
                // A birth value that DateTime.Parse cannot read ends up here, so only the
                // remaining fields stay unfilled.
                MessageBox.Show(et.Message);
            }
            // This runs whether or not the reload succeeded, so the Add/Edit/Delete buttons come
            // back in every case.
            strPlayerAct = "show";
            chgPlayerEnt();
        }

        /// <summary>
        /// Discards the official entry by reloading the current row's eight columns into the
        /// fields, then returns to "show".
        /// </summary>
        private void bt_OffCancal_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_Off.Rows.Count > 0 && dgv_Off.CurrentCell != null && dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value != null)
                {
                    strSelOffID = dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    tb_PName_Off.Text = dgv_Off[1, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    tb_PFamilyName_Off.Text = dgv_Off[3, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    tb_PFirstName_Off.Text = dgv_Off[4, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    tb_PFullName_Off.Text = dgv_Off[2, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    cb_PPosition_Off.Text = dgv_Off[5, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    cb_PFunction_Off.Text = dgv_Off[6, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                    cb_PState_Off.Text = dgv_Off[7, dgv_Off.CurrentCell.RowIndex].Value.ToString();
                }
            }
            catch (Exception et)
            {
                MessageBox.Show(et.Message);
            }
            strOffAct = "show";
            chgOffEnt();
        }

        /// <summary>
        /// Validates the player form and then inserts or updates one PlaFlag "1" row in
        /// T_TeamPlaOff for the selected team. All failed checks are gathered into one message.
        /// </summary>
        private void bt_PlayerOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";
            // The number and name are the required fields for a player.
            if (mm.checkNull(tb_PNo.Text) == true)
            {
                strCheckInfo = strCheckInfo + "号码不能为空|";
                bDo = false;
            }
            if (mm.checkNull(tb_PName.Text) == true)
            {
                strCheckInfo = strCheckInfo + "姓名不能为空|";
                bDo = false;
            }
            //新增验证
            if (mm.checkNum(tb_PNo.Text) == true)
            {
                // A true result from mm.checkNum counts as "not an integer". The same test is
                // applied below to height, weight, goals and matches. Their defaults are "0", so a
                // new player only fails these checks if the user changes them.
                strCheckInfo = strCheckInfo + "号码需整数|";
                bDo = false;
            }
            if (mm.checkNum(tb_PHeight.Text) == true)
            {
                strCheckInfo = strCheckInfo + "身高需整数|";
                bDo = false;
            }
            if (mm.checkNum(tb_PWeight.Text) == true)
            {
                strCheckInfo = strCheckInfo + "体重需整数|";
                bDo = false;
            }
            if (mm.checkNum(tb_PIntGoal.Text) == true)
            {
                strCheckInfo = strCheckInfo + "进球数需整数|";
                bDo = false;
            }
            if (mm.checkNum(tb_PIntMatch.Text) == true)
            {
                strCheckInfo = strCheckInfo + "比赛数需整数|";
                bDo = false;
            }
            // Only when every check passed does the code branch on the mode; in "show" mode
            // nothing happens.
            if (bDo == true)
            {
                if (strPlayerAct == "add")
                {
                    //获取PlayerID
                    int intPlayer = 1;
                    string strCmd = "select MAX(PlayerID) from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID";
                    OleDbParameter[] paramMax = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID)
                    };
                    // Players and officials draw PlayerIDs from one sequence per game and team,
                    // because MAX(PlayerID) is taken over both PlaFlag values. For example, with
                    // players 1 and 2 and an official 3, the next player gets 4.
                    intPlayer = mm.exeSqlComCount(strCmd, paramMax) + 1;
                    //结束获取

                    strCmd = "INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PFullName, PFamilyName, PFirstName, PPosition, PBirth, PHeight, PWeight, PHand, PIntGoal, PIntMatch, PFunction, PClub, PCode, PState) VALUES (@GameNo, @TeamID, @PlayerID, @PlaFlag, @PNo, @PName, @PFullName, @PFamilyName, @PFirstName, @PPosition, @PBirth, @PHeight, @PWeight, @PHand, @PIntGoal, @PIntMatch, @PFunction, @PClub, @PCode ,@PState)";
                    // The VALUES list and this array must stay in the same order, because binding
                    // is by position. PFunction is always empty for players. PBirth is built by
                    // mm.formatDate from the three birth boxes.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",intPlayer),
                        new OleDbParameter("@PlaFlag","1"),
                        new OleDbParameter("@PNo",tb_PNo.Text),
                        new OleDbParameter("@PName",tb_PName.Text),
                        new OleDbParameter("@PFullName",tb_PFullName.Text),
                        new OleDbParameter("@PFamilyName",tb_PFamilyName.Text),
                        new OleDbParameter("@PFirstName",tb_PFirstName.Text),
                        new OleDbParameter("@PPosition",cb_PPosition.Text),
                        new OleDbParameter("@PBirth",mm.formatDate(tb_PBirth_Y.Text,tb_PBirth_M.Text,tb_PBirth_D.Text)),
                        new OleDbParameter("@PHeight",tb_PHeight.Text),
          
                        new OleDbParameter("@PWeight",tb_PWeight.Text),
                        new OleDbParameter("@PHand",cb_PHand.Text),
                        new OleDbParameter("@PIntGoal",tb_PIntGoal.Text),
                        new OleDbParameter("@PIntMatch",tb_PIntMatch.Text),
                        new OleDbParameter("@PFunction",""),
                        new OleDbParameter("@PClub",tb_PClub.Text),
                        new OleDbParameter("@PCode",tb_PCode.Text),
                        new OleDbParameter("@PState",cb_PState.Text) 
                    };
                    // After the insert the panel returns to "show" and the grid reloads. Because
                    // of the ORDER BY in refreshPlayerDGV, the new row appears sorted by status
                    // and number.
                    mm.exeSqlCom(strCmd, param);
                    MessageBox.Show("添加成功");
                    strPlayerAct = "show";
                    chgPlayerEnt();
                    refreshPlayerDGV();
                }
                else if (strPlayerAct == "edit")
                {
                    // The WHERE clause uses GameNo, TeamID and PlayerID together, because PlayerID
                    // is only unique within one team of one game.
                    string strCmd = "update T_TeamPlaOff set PNo=@PNo, PName=@PName, PFullName=@PFullName, PFamilyName=@PFamilyName, PFirstName=@PFirstName, PPosition=@PPosition, PBirth=@PBirth, PHeight=@PHeight, PWeight=@PWeight, PHand=@PHand, PIntGoal=@PIntGoal, PIntMatch=@PIntMatch, PFunction=@PFunction, PClub=@PClub, PCode=@PCode, PState=@PState where GameNo = @GameNo and TeamID=@TeamID and PlayerID=@PlayerID";
                    // Sixteen SET values come first, then GameNo, TeamID and strSelPlayerID,
                    // matching the placeholder order in the SQL string above.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@PNo",tb_PNo.Text),
                        new OleDbParameter("@PName",tb_PName.Text),
                        new OleDbParameter("@PFullName",tb_PFullName.Text),
                        new OleDbParameter("@PFamilyName",tb_PFamilyName.Text),
                        new OleDbParameter("@PFirstName",tb_PFirstName.Text),
                        new OleDbParameter("@PPosition",cb_PPosition.Text),
                        new OleDbParameter("@PBirth",mm.formatDate(tb_PBirth_Y.Text,tb_PBirth_M.Text,tb_PBirth_D.Text)),
                        new OleDbParameter("@PHeight",tb_PHeight.Text),
          
                        new OleDbParameter("@PWeight",tb_PWeight.Text),
                        new OleDbParameter("@PHand",cb_PHand.Text),
                        new OleDbParameter("@PIntGoal",tb_PIntGoal.Text),
                        new OleDbParameter("@PIntMatch",tb_PIntMatch.Text),
                        new OleDbParameter("@PFunction",""),
                        new OleDbParameter("@PClub",tb_PClub.Text),
                        new OleDbParameter("@PCode",tb_PCode.Text),
                        new OleDbParameter("@PState",cb_PState.Text),
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",strSelPlayerID)
                    };
                    mm.exeSqlCom(strCmd, param);
                    strPlayerAct = "show";
                    chgPlayerEnt();
                    MessageBox.Show("修改成功");
                    refreshPlayerDGV();
                }
            }
            else
            {
                // Validation messages are only shown during add or edit, where Submit is enabled.
                if (strPlayerAct != "show")
                {
                    MessageBox.Show(strCheckInfo);
                }
            }
        }

        /// <summary>
        /// Validates the official form and then inserts or updates a PlaFlag "0" row. The
        /// player-only columns are filled with fixed placeholder values, so the same T_TeamPlaOff
        /// layout serves both kinds of member.
        /// </summary>
        private void bt_OffOK_Click(object sender, EventArgs e)
        {
            bool bDo = true;
            string strCheckInfo = "";

            // An official needs a name; the other name fields are optional.
            if (mm.checkNull(tb_PName_Off.Text) == true)
            {
                strCheckInfo = strCheckInfo + "官员姓名不能为空|";
                bDo = false;
            }
            // An official also needs a code (PPosition), which refreshOffDGV sorts by.
            if (mm.checkNull(cb_PPosition_Off.Text) == true)
            {
                strCheckInfo = strCheckInfo + "官员代码不能为空|";
                bDo = false;
            }

            if (bDo == true)
            {
                if (strOffAct == "add")
                {
                    //获取PlayerID
                    int intPlayer = 1;
                    string strCmd = "select MAX(PlayerID) from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID";
                    OleDbParameter[] paramMax = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID)
                    };
                    // This uses the same shared MAX(PlayerID)+1 sequence as players, so an
                    // official never receives a PlayerID already held by a player of the same
                    // team.
                    intPlayer = mm.exeSqlComCount(strCmd, paramMax) + 1;
                    //结束获取

                    strCmd = "INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PFullName, PFamilyName, PFirstName, PPosition, PBirth, PHeight, PWeight, PHand, PIntGoal, PIntMatch, PFunction, PClub, PCode, PState) VALUES (@GameNo, @TeamID, @PlayerID, @PlaFlag, @PNo, @PName, @PFullName, @PFamilyName, @PFirstName, @PPosition, @PBirth, @PHeight, @PWeight, @PHand, @PIntGoal, @PIntMatch, @PFunction, @PClub, @PCode, @PState)";
                    // PlaFlag "0" marks the row as an official, so only refreshOffDGV lists it.
                    // PNo, height, weight, goals and matches are stored as "0", and PBirth, PHand,
                    // PClub and PCode as empty text.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",intPlayer),
                        new OleDbParameter("@PlaFlag","0"),
                        new OleDbParameter("@PNo","0"),
                        new OleDbParameter("@PName",tb_PName_Off.Text),
                        new OleDbParameter("@PFullName",tb_PFullName_Off.Text),
                        new OleDbParameter("@PFamilyName",tb_PFamilyName_Off.Text),
                        new OleDbParameter("@PFirstName",tb_PFirstName_Off.Text),
                        new OleDbParameter("@PPosition",cb_PPosition_Off.Text),
                        new OleDbParameter("@PBirth",""),
                        new OleDbParameter("@PHeight","0"),
                        new OleDbParameter("@PWeight","0"),
                        new OleDbParameter("@PHand",""),
                        new OleDbParameter("@PIntGoal","0"),
                        new OleDbParameter("@PIntMatch","0"),
                        new OleDbParameter("@PFunction",cb_PFunction_Off.Text),
                        new OleDbParameter("@PClub",""),
                        new OleDbParameter("@PCode",""),
                        new OleDbParameter("@PState",cb_PState_Off.Text)
                    };
                    // After the insert the official panel returns to "show" and its grid reloads.
                    mm.exeSqlCom(strCmd, param);
                    MessageBox.Show("添加成功");
                    strOffAct = "show";
                    chgOffEnt();
                    refreshOffDGV();
                }
                else if (strOffAct == "edit")
                {
                    // The UPDATE rewrites every column, putting the same fixed values back in the
                    // fields that officials don't use.
                    string strCmd = "update T_TeamPlaOff set PNo=@PNo, PName=@PName, PFullName=@PFullName, PFamilyName=@PFamilyName, PFirstName=@PFirstName, PPosition=@PPosition, PBirth=@PBirth, PHeight=@PHeight, PWeight=@PWeight, PHand=@PHand, PIntGoal=@PIntGoal, PIntMatch=@PIntMatch, PFunction=@PFunction, PClub=@PClub, PCode=@PCode ,PState=@PState where GameNo = @GameNo and TeamID=@TeamID and PlayerID=@PlayerID";
                    // The values are listed in SET order followed by the three key values, with
                    // strSelOffID as @PlayerID, to match positional binding.
                    OleDbParameter[] param = new OleDbParameter[] { 
                        new OleDbParameter("@PNo","0"),
                        new OleDbParameter("@PName",tb_PName_Off.Text),
                        new OleDbParameter("@PFullName",tb_PFullName_Off.Text),
                        new OleDbParameter("@PFamilyName",tb_PFamilyName_Off.Text),
                        new OleDbParameter("@PFirstName",tb_PFirstName_Off.Text),
                        new OleDbParameter("@PPosition",cb_PPosition_Off.Text),
                        new OleDbParameter("@PBirth",""),
                        new OleDbParameter("@PHeight","0"),
                        new OleDbParameter("@PWeight","0"),
                        new OleDbParameter("@PHand",""),
                        new OleDbParameter("@PIntGoal","0"),
                        new OleDbParameter("@PIntMatch","0"),
                        new OleDbParameter("@PFunction",cb_PFunction_Off.Text),
                        new OleDbParameter("@PClub",""),
                        new OleDbParameter("@PCode",""),
                        new OleDbParameter("@PState",cb_PState_Off.Text),
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",strSelOffID)
                    };
                    mm.exeSqlCom(strCmd, param);
                    strOffAct = "show";
                    chgOffEnt();
                    MessageBox.Show("修改成功");
                    refreshOffDGV();
                }
            }
            else
            {
                if (strOffAct != "show")
                {
                    MessageBox.Show(strCheckInfo);
                }
            }
        }

        /// <summary>
        /// Deletes the selected player after confirmation, but only when T_IndvStatistics has no
        /// rows for that game, team and PlayerID.
        /// </summary>
        private void bt_PlayerDel_Click(object sender, EventArgs e)
        {
            if (dgv_Player.Rows.Count > 0 && dgv_Player.CurrentCell != null && dgv_Player[0, dgv_Player.CurrentCell.RowIndex].Value != null)
            {
                if (MessageBox.Show("是否删除所选择的运动员？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int tempCount = 0;
                    //先查询是否有统计记录
                    string strCmd = "SELECT COUNT(*) FROM T_IndvStatistics WHERE GameNo=@GameNo and TeamID =@TeamID and PlayerID =@PlayerID";
                    OleDbParameter[] paramCount = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",strSelPlayerID)
                    };
                    // The count is keyed by strSelPlayerID, which was set by the last
                    // dgv_Player_CellEnter.
                    tempCount = mm.exeSqlComCount(strCmd, paramCount);
                    // Exactly zero statistics rows are required; any recorded match data blocks
                    // the delete.
                    if (tempCount == 0)
                    {
                        strCmd = "Delete * from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID and PlayerID=@PlayerID";
                        OleDbParameter[] param = new OleDbParameter[] {
                            new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                            new OleDbParameter("@TeamID",strSelTeamID),
                            new OleDbParameter("@PlayerID",strSelPlayerID)
                        };
                        // Only the one T_TeamPlaOff row is removed. The grid then reloads, and an
                        // empty result resets strSelPlayerID to "0".
                        mm.exeSqlCom(strCmd, param);
                        refreshPlayerDGV();
                    }
                    else
                    {
                        // The message tells the user to change the player's status to "移除" instead
                        // of deleting them, so the statistics rows keep a matching member.
                        MessageBox.Show("此运动员已有比赛数据，不能删除，只能将其状态更改为移除");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择运动员");
            }
        }

        /// <summary>
        /// Uses the same confirm, count-check and delete sequence as players, keyed by strSelOffID.
        /// </summary>
        private void bt_OffDel_Click(object sender, EventArgs e)
        {
            if (dgv_Off.Rows.Count > 0 && dgv_Off.CurrentCell != null && dgv_Off[0, dgv_Off.CurrentCell.RowIndex].Value != null)
            {
                if (MessageBox.Show("是否删除所选择的随队官员？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int tempCount = 0;
                    //先查询是否有统计记录
                    string strCmd = "SELECT COUNT(*) FROM T_IndvStatistics WHERE GameNo=@GameNo and TeamID =@TeamID and PlayerID =@PlayerID";
                    OleDbParameter[] paramCount = new OleDbParameter[] {
                        new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                        new OleDbParameter("@TeamID",strSelTeamID),
                        new OleDbParameter("@PlayerID",strSelOffID)
                    };
                    // Officials are checked against T_IndvStatistics through the same PlayerID
                    // column as players.
                    tempCount = mm.exeSqlComCount(strCmd, paramCount);
                    if (tempCount == 0)
                    {
                        strCmd = "Delete * from T_TeamPlaOff where GameNo=@GameNo and TeamID=@TeamID and PlayerID=@PlayerID";
                        OleDbParameter[] param = new OleDbParameter[] {
                            new OleDbParameter("@GameNo",MyMeans.strGGameNo),
                            new OleDbParameter("@TeamID",strSelTeamID),
                            new OleDbParameter("@PlayerID",strSelOffID)
                        };
                        // Only this official's row is deleted; afterwards the official grid is
                        // reloaded.
                        mm.exeSqlCom(strCmd, param);
                        refreshOffDGV();
                    }
                    else
                    {
                        MessageBox.Show("此官员已有比赛数据，不能删除，只能将其状态更改为移除");
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择随队官员");
            }
        }

        /// <summary>
        /// Copies the short name into the full-name box. The short name's MaxLength is 3 and the
        /// full name's is 30, so the copied text always fits.
        /// </summary>
        private void bt_TeamCopy_Click(object sender, EventArgs e)
        {
            this.tb_TeamF.Text = this.tb_TeamS.Text;
        }

        /// <summary>
        /// Shades player rows by status after every rebind. "移除" rows get a dark grey (66,66,66)
        /// and "替换" rows a lighter grey (140,140,140); other statuses keep the default colour.
        /// </summary>
        private void dgv_Player_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgv_Player != null)
            {
                foreach (DataGridViewRow row in dgv_Player.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells.Count > 0 && row.Cells[0].Value != null)
                        {
                            // Index 15 is the hidden PState column, the last column in the
                            // designer order.
                            object PState = row.Cells[15].Value;

                            // Both comparisons are exact string matches, so a status with extra
                            // whitespace gets no shading.
                            if (PState.ToString() == "移除")
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(66, 66, 66);
                            }
                            else if (PState.ToString() == "替换")
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(140, 140, 140);
                            }
                              
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shades official rows in the same way as dgv_Player_DataBindingComplete, using the same
        /// two grey shades.
        /// </summary>
        private void dgv_Off_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgv_Off != null)
            {
                foreach (DataGridViewRow row in dgv_Off.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells.Count > 0 && row.Cells[0].Value != null)
                        {
                            // Index 7 is the hidden PState column of the officials grid.
                            object PState = row.Cells[7].Value;

                            if (PState.ToString() == "移除")
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(66, 66, 66);
                            }
                            else if (PState.ToString() == "替换")
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(140, 140, 140);
                            }

                        }
                    }
                }
            }
        }
    }

}
