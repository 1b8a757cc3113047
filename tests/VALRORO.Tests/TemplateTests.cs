/*
 * Puts shell scripts named notepad.exe and excel.exe at the front of PATH, each passing its first
 * argument to the same-named script under the stubs folder and appending the output to one log. It
 * then presses the main window's four example and notes buttons and checks from that log that each
 * button opened the expected spreadsheet or text file, with no message box shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VALRORO.Tests
{
    public class TemplateTests : UiTest
    {
        [Fact]
        public void ExampleAndNotesButtonsOpenTheFormsFiles()
        {
            // notepad.exe and excel.exe on PATH: the repository's stand-ins, their output noted in a log
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "valroro-hosts")).FullName;
            string log = Path.Combine(bin, "log");
            // Clearing the log keeps lines from an earlier run from satisfying the waits and
            // asserts below.
            File.Delete(log);
            foreach (string host in new[] { "notepad.exe", "excel.exe" })
            {
                File.WriteAllText(Path.Combine(bin, host), "#!/bin/sh\n\"" + stubs + "/" + host + "\" \"$1\" >> \"" + log + "\" 2>&1\n");
                // Without the execute bit the shell scripts could not be run as notepad.exe or
                // excel.exe.
                Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(bin, host)) { UseShellExecute = false }).WaitForExit();
            }
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            Form1 main = StartMain();
            foreach (string button in new[] { "bt_RepCHAExamp", "bt_RepCHANote", "bt_RepCOMExamp", "bt_RepCOMNote" })
            {
                int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
                Press(main, button);
                // Waits up to 100 × 50 ms = 5 s per button for the log to gain at least one line.
                for (int i = 0; i < 100 && (File.Exists(log) ? File.ReadAllLines(log).Length : 0) == before; i++)
                {
                    Thread.Sleep(50);
                }
            }
            string opened = File.ReadAllText(log);
            Assert.Empty(said);
            Assert.Contains("excel: 模板/协会报名表.xlsx (", opened);
            Assert.Contains("notepad: 模板/协会报名表说明.txt\n协会报名表 填写说明", opened);
            Assert.Contains("excel: 模板/综合性赛事报名表.xlsx (", opened);
            Assert.Contains("notepad: 模板/综合性赛事报名表说明.txt\n综合性赛事报名表 填写说明", opened);
            Assert.DoesNotContain("找不到文件", opened);
        }
    }
}
