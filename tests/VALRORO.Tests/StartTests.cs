/*
 * Checks that the main window's status shows "GameNo | name" of the tournament flagged current,
 * B2, rather than the first row, A1.
 */
using VALRORO;
using Xunit;

namespace VALRORO.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void MainWindowShowsCurrentTournament()
        {
            Sql("INSERT INTO T_Tournament (GameNo, TGameName, TIsCurrent) VALUES ('A1', '甲赛', False), ('B2', '乙赛', True)");
            Form1 main = StartMain();
            Assert.Equal("B2 | 乙赛", Status(main));
        }
    }
}
