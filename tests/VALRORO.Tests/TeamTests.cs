/*
 * Drives the team window F_Team for the current tournament. The tests cover adding, editing and
 * deleting teams, players and team officials, and the checks each form makes. They also cover
 * refusing to delete people with statistics, how a removed player is shown, and closing when no
 * tournament is current. Each InTeamWindow call opens a new window, so assertions in a later call
 * read what was stored. Messages shown, confirmation questions included, are collected in said and
 * compared as a whole.
 */
using System.Drawing;
using Xunit;

namespace VALRORO.Tests
{
    public class TeamTests : UiTest
    {
        private readonly Form1 main;

        public TeamTests()
        {
            main = StartWithCurrentTournament();
        }

        private void InTeamWindow(System.Action<F_Team> drive)
        {
            Modal(() => Press(main, "bt_SetTeam"), drive);
        }

        private static void AddTeam(F_Team f, string simpName)
        {
            // Only the short name is typed, and bt_TeamCopy is pressed before OK, which refuses a
            // team with no full name; the new row is then picked by its short name.
            Press(f, "bt_TeamAdd");
            Type(f, "tb_TeamS", simpName);
            Press(f, "bt_TeamCopy");
            Press(f, "bt_TeamOK");
            Pick(f, "dgv_Team", Column(f, "dgv_Team", "cl_TeamTSimpName").IndexOf(simpName));
        }

        private static void AddPlayer(F_Team f, string no, string name)
        {
            Press(f, "bt_PlayerAdd");
            Type(f, "tb_PNo", no);
            Type(f, "tb_PName", name);
            Press(f, "bt_PlayerOK");
        }

        [Fact]
        public void TeamsPlayersAndOfficials()
        {
            InTeamWindow(f =>
            {
                AddTeam(f, "长沙队");
                Press(f, "bt_TeamEdit");
                Type(f, "tb_TeamF", "长沙翰柏手球队");
                Press(f, "bt_TeamOK");
                Pick(f, "dgv_Team", 0);

                Press(f, "bt_PlayerAdd");
                Type(f, "tb_PNo", "7");
                Type(f, "tb_PName", "张伟");
                Type(f, "cb_PPosition", "左内锋");
                // The birth date is typed in three parts and stored zero-padded as 2001-03-05;
                // picking the row later splits it back into 2001, 3 and 5 without padding.
                Type(f, "tb_PBirth_Y", "2001");
                Type(f, "tb_PBirth_M", "3");
                Type(f, "tb_PBirth_D", "5");
                Press(f, "bt_PlayerOK");
                Pick(f, "dgv_Player", 0);
                Press(f, "bt_PlayerEdit");
                // The number is changed from 7 to 9, and the reload below expects 9.
                Type(f, "tb_PNo", "9");
                Press(f, "bt_PlayerOK");

                Press(f, "bt_OffAdd");
                Type(f, "tb_PName_Off", "王刚");
                Type(f, "cb_PPosition_Off", "A");
                Type(f, "cb_PFunction_Off", "教练");
                Press(f, "bt_OffOK");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffEdit");
                Type(f, "cb_PFunction_Off", "领队");
                Press(f, "bt_OffOK");
            });
            Assert.Equal(new[] { "添加成功", "修改成功", "添加成功", "修改成功", "添加成功", "修改成功" }, said);

            InTeamWindow(f =>
            {
                Assert.Equal(new[] { "长沙翰柏手球队" }, Column(f, "dgv_Team", "cl_TeamTFullName"));
                Pick(f, "dgv_Team", 0);
                Assert.Equal(new[] { "9" }, Column(f, "dgv_Player", "cl_PlayerPNo"));
                Assert.Equal(new[] { "2001-03-05" }, Column(f, "dgv_Player", "cl_PlayerPBirth"));
                Pick(f, "dgv_Player", 0);
                Assert.Equal("2001|3|5", Get<System.Windows.Forms.TextBox>(f, "tb_PBirth_Y").Text + "|" + Get<System.Windows.Forms.TextBox>(f, "tb_PBirth_M").Text + "|" + Get<System.Windows.Forms.TextBox>(f, "tb_PBirth_D").Text);
                Assert.Equal(new[] { "领队" }, Column(f, "dgv_Off", "cl_OffPFunction"));

                Press(f, "bt_PlayerDel");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffDel");
                Assert.Empty(Grid(f, "dgv_Player").Rows);
                Assert.Empty(Grid(f, "dgv_Off").Rows);
                // The team is deleted once its players and officials are gone, and the next window
                // shows no team.
                Press(f, "bt_TeamDel");
            });
            InTeamWindow(f => Assert.Empty(Grid(f, "dgv_Team").Rows));
        }

        [Fact]
        public void PlayerWithEmptyNameOrNonIntegerFieldsIsRefused()
        {
            InTeamWindow(f =>
            {
                AddTeam(f, "长沙队");
                // Number 7a and no name give 姓名不能为空|号码需整数|, and the player form stays open, so the
                // next fields go into the same form.
                AddPlayer(f, "7a", "");
                // An empty number fails both the required and the integer check, 1.86 is no
                // integer height, and an empty goal count counts as not an integer.
                Type(f, "tb_PNo", "");
                Type(f, "tb_PName", "张伟");
                Type(f, "tb_PHeight", "1.86");
                Type(f, "tb_PIntGoal", "");
                Press(f, "bt_PlayerOK");
                Press(f, "bt_PlayerCancal");
                Assert.Empty(Grid(f, "dgv_Player").Rows);
                Press(f, "bt_OffAdd");
                // An empty official form and an empty team form each give their two required-field
                // messages, joined with a trailing |.
                Press(f, "bt_OffOK");
                Press(f, "bt_TeamAdd");
                Press(f, "bt_TeamOK");
            });
            Assert.Equal(new[] { "添加成功", "姓名不能为空|号码需整数|", "号码不能为空|号码需整数|身高需整数|进球数需整数|", "官员姓名不能为空|官员代码不能为空|", "球队全称不能为空|球队简称不能为空|" }, said);
        }

        [Fact]
        public void DeleteIsRefusedWhenThePersonHasStatistics()
        {
            InTeamWindow(f =>
            {
                AddTeam(f, "长沙队");
                AddPlayer(f, "7", "张伟");
                Press(f, "bt_OffAdd");
                Type(f, "tb_PName_Off", "王刚");
                Type(f, "cb_PPosition_Off", "A");
                Press(f, "bt_OffOK");
            });
            // Statistics rows for ids 1 and 2 of team 1, the player and the official added above;
            // said is cleared so that only the delete messages are compared.
            Sql("INSERT INTO T_IndvStatistics (GameNo, TeamID, PlayerID) VALUES ('2026HB01', 1, 1), ('2026HB01', 1, 2)");
            said.Clear();
            InTeamWindow(f =>
            {
                Pick(f, "dgv_Team", 0);
                Pick(f, "dgv_Player", 0);
                Press(f, "bt_PlayerDel");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffDel");
                Assert.Single(Grid(f, "dgv_Player").Rows);
                Assert.Single(Grid(f, "dgv_Off").Rows);
                // The team is refused too, and the next window still lists it with its one player.
                Press(f, "bt_TeamDel");
            });
            InTeamWindow(f =>
            {
                Assert.Single(Grid(f, "dgv_Team").Rows);
                Pick(f, "dgv_Team", 0);
                Assert.Single(Grid(f, "dgv_Player").Rows);
            });
            Assert.Equal(new[] { "是否删除所选择的运动员？", "此运动员已有比赛数据，不能删除，只能将其状态更改为移除", "是否删除所选择的随队官员？", "此官员已有比赛数据，不能删除，只能将其状态更改为移除", "是否删除所选择的球队？", "此球队已有比赛数据，不能删除" }, said);
        }

        [Fact]
        public void RemovedPlayerIsGreyedAndListedLast()
        {
            InTeamWindow(f =>
            {
                AddTeam(f, "长沙队");
                AddPlayer(f, "1", "李强");
                AddPlayer(f, "7", "张伟");
                Pick(f, "dgv_Player", 0);
                Press(f, "bt_PlayerEdit");
                // Setting 移除 on 李强 (number 1) moves that player after 张伟 (7) and paints the row
                // grey (66, 66, 66), while the other row keeps no background of its own.
                Type(f, "cb_PState", "移除");
                Press(f, "bt_PlayerOK");
                Assert.Equal(new[] { "张伟", "李强" }, Column(f, "dgv_Player", "cl_PlayerPName"));
                Assert.Equal(Color.FromArgb(66, 66, 66), Grid(f, "dgv_Player").Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Empty, Grid(f, "dgv_Player").Rows[0].DefaultCellStyle.BackColor);
            });
        }

        [Fact]
        public void WindowsCloseWithoutACurrentTournament()
        {
            // With no tournament flagged current, each window shows 请设置当前大赛 and closes, so the
            // drive actions are empty.
            Sql("UPDATE T_Tournament SET TIsCurrent=False");
            Form1 noTou = StartMain();
            Modal<F_Team>(() => Press(noTou, "bt_SetTeam"), f => { });
            Modal<F_RefOff>(() => Press(noTou, "bt_SetRef"), f => { });
            Assert.Equal(new[] { "请设置当前大赛", "请设置当前大赛" }, said);
        }
    }
}
