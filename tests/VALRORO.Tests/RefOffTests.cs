/*
 * Drives the referee and duty-official window F_RefOff, opened from the main window with a current
 * tournament. One test adds, edits, reloads and deletes one referee and one official. Another
 * shows that an empty name is refused and that a match report naming the two blocks their
 * deletion. The third checks that work in the officials' grid does not lose a referee edit in
 * progress. The messages shown, confirmation questions included, are collected in said.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VALRORO.Tests
{
    public class RefOffTests : UiTest
    {
        private readonly Form1 main;

        public RefOffTests()
        {
            main = StartWithCurrentTournament();
        }

        private void InRefWindow(System.Action<F_RefOff> drive)
        {
            // Each call opens a new window, so what a later call asserts was read back from the
            // database.
            Modal(() => Press(main, "bt_SetRef"), drive);
        }

        private static void AddReferee(F_RefOff f, string name, string from)
        {
            Press(f, "bt_RefAdd");
            Type(f, "tb_Refname", name);
            Type(f, "cb_Reffrom", from);
            Press(f, "bt_RefOK");
        }

        private static void AddOfficial(F_RefOff f, string name, string from)
        {
            Press(f, "bt_OffAdd");
            Type(f, "tb_Offname", name);
            Type(f, "cb_Offfrom", from);
            Press(f, "bt_OffOK");
        }

        [Fact]
        public void RefereesAndDutyOfficials()
        {
            InRefWindow(f =>
            {
                AddReferee(f, "周裁判", "湖南");
                Pick(f, "dgv_Ref", 0);
                Press(f, "bt_RefEdit");
                Type(f, "tb_PCode", "430100198001010011");
                Press(f, "bt_RefOK");
                AddOfficial(f, "吴记录", "湖北");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffEdit");
                Type(f, "tb_Offname", "吴计时");
                Press(f, "bt_OffOK");
            });
            Assert.Equal(new[] { "添加成功", "修改成功", "添加成功", "修改成功" }, said);

            InRefWindow(f =>
            {
                Assert.Equal(new[] { "周裁判" }, Column(f, "dgv_Ref", "cl_Rname"));
                Assert.Equal(new[] { "430100198001010011" }, Column(f, "dgv_Ref", "cl_Rcode"));
                Assert.Equal(new[] { "吴计时" }, Column(f, "dgv_Off", "cl_Oname"));
                // The official form's place list offers places typed for referees as well as
                // officials; it is sorted here because its order is not fixed.
                Assert.Equal(new[] { "湖北", "湖南" }, Get<ComboBox>(f, "cb_Offfrom").Items.Cast<string>().OrderBy(s => s));
                Pick(f, "dgv_Ref", 0);
                Press(f, "bt_RefDel");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffDel");
            });
            InRefWindow(f =>
            {
                Assert.Empty(Grid(f, "dgv_Ref").Rows);
                Assert.Empty(Grid(f, "dgv_Off").Rows);
            });
        }

        [Fact]
        public void DeleteIsRefusedWhenAMatchReportNamesThemAndEmptyNameIsRefused()
        {
            InRefWindow(f =>
            {
                AddReferee(f, "周裁判", "湖南");
                AddOfficial(f, "吴记录", "湖北");
                // An empty name is refused with 姓名不能为空|, and the cancel then leaves the edit
                // without adding anyone.
                AddReferee(f, "", "湖南");
                Press(f, "bt_RefCancal");
            });
            // A match report for the tournament that refers to ids 1 and 2 as referee and
            // official; with it, each delete below is refused after its confirmation question.
            Sql("INSERT INTO T_MatchReport (GameNo, MRefereeB, MOffIHF) VALUES ('2026HB01', 1, 2)");
            InRefWindow(f =>
            {
                Pick(f, "dgv_Ref", 0);
                Press(f, "bt_RefDel");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_OffDel");
                Assert.Single(Grid(f, "dgv_Ref").Rows);
                Assert.Single(Grid(f, "dgv_Off").Rows);
            });
            Assert.Equal(new[] { "添加成功", "添加成功", "姓名不能为空|", "是否删除所选择的裁判员？", "此裁判员已有比赛数据，不能删除", "是否删除所选择的官员？", "此官员已有比赛数据，不能删除" }, said);
        }

        [Fact]
        public void RefereeCodeBeingEditedStaysWhileTheOfficialsAreUsed()
        {
            InRefWindow(f =>
            {
                AddOfficial(f, "吴记录", "湖北");
                AddReferee(f, "周裁判", "湖南");
                Pick(f, "dgv_Ref", 0);
                Press(f, "bt_RefEdit");
                Type(f, "tb_PCode", "430100198001010011");
                // Adding and cancelling an official and picking its row all happen while the
                // referee edit is open; bt_RefOK must still save the code typed before.
                Press(f, "bt_OffAdd");
                Press(f, "bt_OffCancal");
                Pick(f, "dgv_Off", 0);
                Press(f, "bt_RefOK");
                Assert.Equal(new[] { "430100198001010011" }, Column(f, "dgv_Ref", "cl_Rcode"));
            });
        }
    }
}
