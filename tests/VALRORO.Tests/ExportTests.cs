/*
 * Checks the two export buttons of the main window against a database seeded with two tournaments,
 * of which only 2026HB02 is current. Each export is pressed twice into one temp file, and the
 * written file is then queried table by table. The expected rows show that only the current
 * tournament goes out. The .tou file writes the gender as 0 and the players' positions as P01,
 * keeping the officials' A and B. The .LMD file keeps the text and gives every player the state
 * 正常.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace VALRORO.Tests
{
    public class ExportTests : UiTest
    {
        private readonly Form1 main;

        public ExportTests()
        {
            // Both tournaments use the same team, player and referee ids, so any 2026HB01 row that
            // reached an exported file would change the joined strings below.
            Sql("INSERT INTO T_Tournament (GameNo, TGameName, TGamePlace, TGender, TIsCurrent) VALUES ('2026HB02', '全国女子手球联赛', '武汉', '女子', True), ('2026HB01', '其他大赛', '长沙', '男子', False)");
            Sql("INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) VALUES ('2026HB02', 1, '湖南长沙队', '湖南长'), ('2026HB02', 2, '湖北武汉队', '湖北武'), ('2026HB01', 1, '其他队', '其他')");
            Sql("INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName, PPosition, PBirth, PHeight, PWeight, PIntGoal, PIntMatch) VALUES " +
                "('2026HB02', 1, 1, '1', 7, '张丽', '左内锋', '2001-03-05', 175, 60, 3, 2), ('2026HB02', 1, 2, '0', 0, '王刚', 'A', '', 0, 0, 0, 0), " +
                "('2026HB02', 2, 1, '1', 10, '陈晨', '组织', '', 170, 58, 0, 0), ('2026HB02', 2, 2, '0', 0, '赵敏', 'B', '', 0, 0, 0, 0), ('2026HB01', 1, 1, '1', 5, '其他人', '', '', 0, 0, 0, 0)");
            Sql("INSERT INTO T_RefOff (GameNo, ROID, ROfrom, ROname, ROkind, ROcode) VALUES ('2026HB02', 1, '湖南', '周裁判', '0', 'R1'), ('2026HB01', 1, '湖北', '其他裁判', '0', '')");
            main = StartMain();
        }

        // presses the export button twice, saving as NAME(.ext) each time; returns the written file
        private string Export(string button, string ext)
        {
            string path = Path.Combine(Path.GetTempPath(), "valroro-export");
            // Deleted first so that the first press writes a new file; the second press must then
            // also succeed over the existing file, as the two success messages assert.
            File.Delete(path + ext);
            fileName = path;
            Press(main, button);
            Press(main, button);
            Assert.Equal(new[] { "大赛导出成功！", "大赛导出成功！" }, said);
            return path + ext;
        }

        private static string Values(string sql, string file)
        {
            // Cells of a row are joined by spaces and rows by commas, so the rows (1, 湖南长沙队) and
            // (2, 湖北武汉队) give "1 湖南长沙队,2 湖北武汉队"; an empty cell leaves two spaces in a row.
            return string.Join(",", Sql(sql, file).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ExportToTheTimingAndScoringSystem()
        {
            string tou = Export("bt_OutLMTS", ".tou");
            Assert.Equal("2026HB02 全国女子手球联赛 武汉 0", Values("select GameNo, TGameName, TGamePlace, TGender from T_Tournament", tou));
            Assert.Equal("1 湖南长沙队 0,2 湖北武汉队 0", Values("select TeamID, TFullName, TGender from T_TeamInfo order by TeamID", tou));
            Assert.Equal("1 7 张丽 P01,1 0 王刚 A,2 10 陈晨 P01,2 0 赵敏 B", Values("select TeamID, PNo, PName, PPosition from T_TeamPlaOff order by TeamID, PlayerID", tou));
        }

        [Fact]
        public void ExportToTheOtherPrograms()
        {
            string lmd = Export("bt_OutLM", ".LMD");
            Assert.Equal("2026HB02 全国女子手球联赛 女子", Values("select GameNo, TGameName, TGender from T_Tournament", lmd));
            Assert.Equal("1 湖南长沙队,2 湖北武汉队", Values("select TeamID, TFullName from T_TeamInfo order by TeamID", lmd));
            Assert.Equal("1 7 张丽 2001-03-05 175 正常,1 0 王刚  0 正常,2 10 陈晨  170 正常,2 0 赵敏  0 正常", Values("select TeamID, PNo, PName, PBirth, PHeight, PState from T_TeamPlaOff order by TeamID, PlayerID", lmd));
            Assert.Equal("1 湖南 周裁判 0 R1", Values("select ROID, ROfrom, ROname, ROkind, ROcode from T_RefOff", lmd));
        }
    }
}
