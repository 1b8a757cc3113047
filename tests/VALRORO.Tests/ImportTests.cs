/*
 * Drives the two registration-form importers, F_ImportCHA with one sheet per team and F_ImportCOM
 * with one sheet whose first column names the team. The workbooks are built here with NPOI. Each
 * import opens its form from the main window, loads the file and checks the team and people counts
 * in the preview grids. It then imports, and the result is read back through the team window or
 * from T_TeamPlaOff. The tests fix which rows are left out and how names and missing cells are
 * read. They also check that an unreadable file disables the import and that a failed insert keeps
 * what was stored.
 */
using System.IO;
using System.Linq;
using NPOI.XSSF.UserModel;
using Xunit;

namespace VALRORO.Tests
{
    public class ImportTests : UiTest
    {
        private readonly Form1 main;

        public ImportTests()
        {
            main = StartWithCurrentTournament();
        }

        // a person's row of the association form: 人员类别 号码 姓名 姓 名 长姓名 位置 生日 … 证件号
        private static string[] Person(string kind, string no, string name, string position, string birth = "2001-03-15")
        {
            // Filler for the columns after the birth date; the function column holds 教练 only for
            // an official, and the last column makes each ID differ by name.
            return new[] { kind, no, name, "", "", "PINYIN", position, birth, "186", "82", "右", "3", "2", kind == "官员" ? "教练" : "", "俱乐部", "ID" + name };
        }

        // writes a workbook: each sheet a header row, then its rows (a null value leaves its cell out, as Excel does with a cell never filled)
        private static string Workbook(params (string sheet, string[][] rows)[] sheets)
        {
            XSSFWorkbook wb = new XSSFWorkbook();
            foreach (var (name, rows) in sheets)
            {
                var sheet = wb.CreateSheet(name);
                // Prepends a header row 列0, 列1, … as wide as the first data row, so the data
                // begins on sheet row 1.
                var all = new[] { Enumerable.Range(0, rows[0].Length).Select(i => "列" + i).ToArray() }.Concat(rows).ToArray();
                for (int r = 0; r < all.Length; r++)
                {
                    var row = sheet.CreateRow(r);
                    for (int c = 0; c < all[r].Length; c++) if (all[r][c] != null) row.CreateCell(c).SetCellValue(all[r][c]);
                }
            }
            // The path is fixed, so each call overwrites the workbook written by the call before.
            string path = Path.Combine(Path.GetTempPath(), "valroro-import.xlsx");
            using (FileStream fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        private void Import<T>(string button, string workbook, int teams, int people) where T : System.Windows.Forms.Form
        {
            fileName = workbook;
            // The grid counts are read after bt_Open loads the file and before bt_import stores
            // it; afterwards 导入成功 must be the last message shown.
            Modal<T>(() => Press(main, button), f =>
            {
                Press(f, "bt_Open");
                Assert.Equal(teams, Grid(f, "dgv_RepTeam").Rows.Count);
                Assert.Equal(people, Grid(f, "dgv_RepPlayer").Rows.Count);
                Press(f, "bt_import");
            });
            Assert.Equal("导入成功", said.Last());
        }

        // the teams, players and officials that 球队设置 lists, as "team: people"
        private string Listed()
        {
            string listed = "";
            Modal<F_Team>(() => Press(main, "bt_SetTeam"), f =>
            {
                // Picking each team row makes the player and official grids show that team; the
                // result reads like "湖南长沙队: 张伟,王刚;", with players before officials.
                for (int t = 0; t < Grid(f, "dgv_Team").Rows.Count; t++)
                {
                    Pick(f, "dgv_Team", t);
                    listed += Column(f, "dgv_Team", "cl_TeamTFullName")[t] + ": " + string.Join(",", Column(f, "dgv_Player", "cl_PlayerPName").Concat(Column(f, "dgv_Off", "cl_OffPName"))) + ";";
                }
            });
            return listed;
        }

        [Fact]
        public void AssociationFormImportsEverySheetAsATeam()
        {
            // A team stored for 2026HB01 beforehand; the expected listing has no 旧球队, so the
            // import replaces the teams stored before.
            Sql("INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) VALUES ('2026HB01', 1, '旧球队', '旧')");
            string wb = Workbook(
                ("湖南长沙队", new[] { Person("运动员", "7", "张伟", "左内锋"), Person("运动员", "", "无号码", "守门员"), Person("官员", "", "王刚", "A") }),
                ("湖北武汉队", new[] { Person("运动员", "10", "陈晨", "组织"), Person("官员", "", "无位置", ""), Person("运动员", "5", "刘洋", "右边锋") }));
            // Six rows give four people, because the player with no number and the official with
            // no position are left out; the listing then shows 刘洋 (5) before 陈晨 (10).
            Import<F_ImportCHA>("bt_RepCHAImport", wb, 2, 4);
            Assert.Equal("湖南长沙队: 张伟,王刚;湖北武汉队: 刘洋,陈晨;", Listed());
        }

        [Fact]
        public void ComprehensiveFormImportsItsTeamsAndTheLastPerson()
        {
            string[][] rows =
            {
                new[] { "湖南长沙队" }.Concat(Person("运动员", "7", "张伟", "左内锋")).ToArray(),
                new[] { "湖北武汉队" }.Concat(Person("官员", "", "赵敏", "B")).ToArray(),
                new[] { "湖南长沙队" }.Concat(Person("运动员", "", "无号码", "守门员")).ToArray(),
                new[] { "湖北武汉队" }.Concat(Person("运动员", "10", "陈晨", "组织")).ToArray(),
                new[] { "湖南长沙队" }.Concat(Person("运动员", "1", "李强", "守门员")).ToArray(),
            };
            // Five rows over two teams give four people, since the player without a number is left
            // out; 李强, in the last row, is imported too.
            Import<F_ImportCOM>("bt_RepCOMImport", Workbook(("报名表", rows)), 2, 4);
            Assert.Equal("湖南长沙队: 李强,张伟;湖北武汉队: 陈晨,赵敏;", Listed());
        }

        [Fact]
        public void ExampleWorkbooksImportWithoutARefusedRow()
        {
            // The template workbooks are read from the 模板 folder under the working directory, and
            // each must preview as two teams and six people.
            Import<F_ImportCOM>("bt_RepCOMImport", Path.GetFullPath("模板/综合性赛事报名表.xlsx"), 2, 6);
            Import<F_ImportCHA>("bt_RepCHAImport", Path.GetFullPath("模板/协会报名表.xlsx"), 2, 6);
        }

        [Fact]
        public void RowWithNameAndFamilyAndGivenNameIsLeftOutAndFamilyPlusGivenMakesTheName()
        {
            // Name empty but family 李 and given 强 filled, so the stored name is 李强; the row "all"
            // fills all three and is left out, so three rows give two people.
            string[] both = Person("运动员", "8", "", "左边锋");
            both[3] = "李";
            both[4] = "强";
            string[] all = Person("运动员", "9", "全填", "左边锋");
            all[3] = "全";
            all[4] = "填";
            // 2001年3月 is no full date: the player is still imported, but PBirth is stored empty,
            // as the last assertion checks.
            string[] noDate = Person("运动员", "11", "无生日", "右内锋", "2001年3月");
            Import<F_ImportCHA>("bt_RepCHAImport", Workbook(("湖南长沙队", new[] { both, all, noDate })), 1, 2);
            Assert.Equal(new[] { "李强", "无生日" }, Sql("select PName from T_TeamPlaOff order by PNo").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("", Sql("select PBirth from T_TeamPlaOff where PNo=11").Rows[0][0].ToString());
        }

        [Fact]
        public void CellsLeftOutAreReadAsEmptyAndAnOfficialWithoutPositionIsLeftOut()
        {
            string[] player = Person("运动员", "7", "张伟", null);
            // These cells are never created, so the importer meets missing cells rather than empty
            // ones.
            player[3] = player[4] = player[10] = player[13] = player[14] = player[15] = null;
            string[] official = Person("官员", "", "无位置", null);
            // Each preview keeps only the player, as the official has no position; the first row
            // of T_TeamPlaOff then has no text in position, hand, function or club.
            Import<F_ImportCHA>("bt_RepCHAImport", Workbook(("湖南长沙队", new[] { player, official })), 1, 1);
            Import<F_ImportCOM>("bt_RepCOMImport", Workbook(("报名表", new[] { new[] { "湖北武汉队" }.Concat(player).ToArray(), new[] { "湖北武汉队" }.Concat(official).ToArray() })), 1, 1);
            Assert.Equal("张伟||||", string.Join("|", Sql("select PName, PPosition, PHand, PFunction, PClub from T_TeamPlaOff").Rows[0].ItemArray));
        }

        [Fact]
        public void FileThatCannotBeReadLeavesImportDisabled()
        {
            fileName = Path.Combine(Path.GetTempPath(), "valroro-not-a-workbook.xlsx");
            // Plain text under an .xlsx name, so each importer reports one error starting 文件错误|
            // and keeps bt_import disabled.
            File.WriteAllText(fileName, "球队名称,姓名");
            Modal<F_ImportCHA>(() => Press(main, "bt_RepCHAImport"), f => { Press(f, "bt_Open"); Assert.False(Get<System.Windows.Forms.Button>(f, "bt_import").Enabled); });
            Modal<F_ImportCOM>(() => Press(main, "bt_RepCOMImport"), f => { Press(f, "bt_Open"); Assert.False(Get<System.Windows.Forms.Button>(f, "bt_import").Enabled); });
            Assert.Equal(2, said.Count(s => s.StartsWith("文件错误|")));
        }

        [Fact]
        public void FailedInsertKeepsTheTeamsAndPeopleAlreadyStored()
        {
            Sql("INSERT INTO T_TeamInfo (GameNo, TeamID, TFullName, TSimpName) VALUES ('2026HB01', 1, '旧球队', '旧')");
            Sql("INSERT INTO T_TeamPlaOff (GameNo, TeamID, PlayerID, PlaFlag, PNo, PName) VALUES ('2026HB01', 1, 1, '1', 3, '旧队员')");
            // the engine refuses one value, as Access does with a text longer than its field
            Sql("CREATE TRIGGER too_long BEFORE INSERT ON T_TeamPlaOff WHEN length(NEW.PName) > 6 BEGIN SELECT RAISE(ABORT, '字段太小'); END");
            // Eight characters, over the trigger's limit of six, so this insert is aborted after
            // 张伟 from the same sheet.
            string[] tooLong = Person("运动员", "8", "名字太长的运动员", "左边锋");
            void ImportRefused<T>(string button, string workbook) where T : System.Windows.Forms.Form
            {
                fileName = workbook;
                Modal<T>(() => Press(main, button), f => { Press(f, "bt_Open"); Press(f, "bt_import"); });
                // After the refused import, the listing still shows only 旧球队 with 旧队员, so neither
                // the new team nor 张伟 was kept.
                Assert.StartsWith("导入队员|", said.Last());
                Assert.Equal("旧球队: 旧队员;", Listed());
            }
            ImportRefused<F_ImportCHA>("bt_RepCHAImport", Workbook(("湖南长沙队", new[] { Person("运动员", "7", "张伟", "左内锋"), tooLong })));
            ImportRefused<F_ImportCOM>("bt_RepCOMImport", Workbook(("报名表", new[] { new[] { "湖南长沙队" }.Concat(Person("运动员", "7", "张伟", "左内锋")).ToArray(), new[] { "湖南长沙队" }.Concat(tooLong).ToArray() })));
        }
    }
}
