/*
 * Opens the tournament window (F_Tou) modally from the main window and checks adding, editing,
 * refusing bad input and choosing the current tournament. It also checks the message-box texts
 * noted by the base class and the main window's status text. The saved state is checked again
 * after the main window is recreated. Modal closes the window once its delegate returns.
 */
using Xunit;

namespace VALRORO.Tests
{
    public class TouTests : UiTest
    {
        /// <summary>
        /// Press fails the test if bt_TouAdd or bt_TouOK is disabled, so the add flow must leave
        /// the form ready for the next call.
        /// </summary>
        private static void AddTou(F_Tou f, string gameNo, string name, string place, string gender)
        {
            Press(f, "bt_TouAdd");
            Type(f, "tb_GameNo", gameNo);
            Type(f, "tb_TGameName", name);
            Type(f, "tb_TGamePlace", place);
            Type(f, "cb_TGender", gender);
            Press(f, "bt_TouOK");
        }

        [Fact]
        public void AddEditAndSetCurrentTournament()
        {
            Form1 main = StartMain();
            Modal<F_Tou>(() => Press(main, "bt_SetTou"), f =>
            {
                AddTou(f, "2026HB01", "全国青年手球锦标赛", "长沙", "男子");
                AddTou(f, "2026HB02", "全国女子手球联赛", "武汉", "女子");
                // Rows are located by game number, not by position, so the test does not depend on
                // the grid's sort order.
                Pick(f, "dgv_Tou", Column(f, "dgv_Tou", "cl_TouGameNo").IndexOf("2026HB01"));
                Press(f, "bt_TouEdit");
                Type(f, "tb_TGameName", "全国青年手球锦标赛（改）");
                Press(f, "bt_TouOK");
                Pick(f, "dgv_Tou", Column(f, "dgv_Tou", "cl_TouGameNo").IndexOf("2026HB02"));
                Press(f, "bt_TouCur");
            });
            Assert.Equal(new[] { "添加成功", "添加成功", "修改成功" }, said);
            Assert.Equal("2026HB02 | 全国女子手球联赛", Status(main));
            main.Close();
            // A newly built main window shows the same status, so the current choice is read back
            // from the database.
            main = StartMain();
            Assert.Equal("2026HB02 | 全国女子手球联赛", Status(main));
            Modal<F_Tou>(() => Press(main, "bt_SetTou"), f =>
            {
                // After reload the grid lists 2026HB02 first and 2026HB01 second, the reverse of
                // the order they were added in.
                Assert.Equal(new[] { "2026HB02", "2026HB01" }, Column(f, "dgv_Tou", "cl_TouGameNo"));
                Assert.Equal(new[] { "全国女子手球联赛", "全国青年手球锦标赛（改）" }, Column(f, "dgv_Tou", "cl_TouTGameName"));
                Assert.Equal(new[] { "女子", "男子" }, Column(f, "dgv_Tou", "cl_TouTGender"));
                Assert.Equal(new[] { "True", "False" }, Column(f, "dgv_Tou", "cl_TouTIsCurrent"));
            });
        }

        [Fact]
        public void EmptyFieldsAndAnExistingGameNoAreRefused()
        {
            Form1 main = StartMain();
            Modal<F_Tou>(() => Press(main, "bt_SetTou"), f =>
            {
                AddTou(f, "", "", "长沙", "男子");
                // Cancel is pressed after a refused add before the next add starts.
                Press(f, "bt_TouCancal");
                AddTou(f, "2026HB01", "全国锦标赛", "长沙", "男子");
                AddTou(f, "2026HB01", "另一个大赛", "武汉", "女子");
                Press(f, "bt_TouCancal");
                Assert.Equal(new[] { "全国锦标赛" }, Column(f, "dgv_Tou", "cl_TouTGameName"));
            });
            // Each refusal lists its problems with a trailing '|', so two empty fields give a
            // single message with two parts.
            Assert.Equal(new[] { "大赛编号不能为空|大赛名称不能为空|", "添加成功", "大赛编号已存在|" }, said);
            // With no current tournament the status holds only the separator.
            Assert.Equal(" | ", Status(main));
        }
    }
}
