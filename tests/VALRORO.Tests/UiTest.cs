extern alias prog;
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VALRORO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALRORO.Tests
{
    // Base of the tests: the program's folder as working folder, fresh databases, and a timer that
    // answers the program's message boxes (noting their text) and file dialogs (with fileName).
    // Under Mono a message box is a MessageBoxForm and a file dialog a CommonDialog.DialogForm: their private fields are used.
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Texts of the answered message boxes, in the order they appeared.
        /// </summary>
        protected readonly List<string> said = new List<string>();
        protected string fileName = "";
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also runs inside the message loops
        /// of modal windows and message boxes.
        /// </summary>
        private readonly Timer answerer = new Timer { Interval = 30 };

        protected UiTest()
        {
            // "Data" here and the default file in Sql are relative paths resolved against this
            // folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Every test starts without the databases a previous test left behind.
            foreach (string f in Directory.GetFiles("Data", "*.mdb"))
            {
                File.Delete(f);
            }
            answerer.Tick += Answer;
            answerer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            // The forms are copied first because setting DialogResult closes them and changes
            // OpenForms. Hidden forms are left alone.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    said.Add(Get<string>(f, "msgbox_text"));
                    f.DialogResult = DialogResult.OK;
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    object dialog = Get<object>(f, "owner");
                    // The dialog reports fileName as its only selected file.
                    typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, new[] { fileName });
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        // a private field of o (or of its base types)
        protected static T Get<T>(object o, string name)
        {
            // GetField does not return private fields declared on a base class, so each base type
            // is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // a user's click: the button's tab is brought to the front first
        protected static void Press(Form f, string button)
        {
            Button b = Get<Button>(f, button);
            // Each enclosing tab is selected, including nested ones, because PerformClick does
            // nothing on a button that cannot be selected.
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage tp) ((TabControl)tp.Parent).SelectedTab = tp;
            }
            // A disabled button would ignore the click, so the test fails here rather than later.
            Assert.True(b.Enabled, button + " is disabled");
            b.PerformClick();
        }

        protected static void Type(Form f, string control, string text)
        {
            Get<Control>(f, control).Text = text;
        }

        protected static DataGridView Grid(Form f, string name)
        {
            return Get<DataGridView>(f, name);
        }

        // the grid's rows, as the values of one column
        protected static List<string> Column(Form f, string grid, string column)
        {
            // A null cell value throws here. A bool cell reads "True" or "False".
            return Grid(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        // a user's click on row r of the grid
        protected static void Pick(Form f, string grid, int r)
        {
            DataGridView g = Grid(f, grid);
            // Only a visible cell can become current, so hidden columns are skipped.
            g.CurrentCell = g.Rows[r].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        // opens a modal window of type T through open(), lets drive(window) work in it, then closes it
        protected static void Modal<T>(Action open, Action<T> drive) where T : Form
        {
            Exception error = null;
            // The timer has to start before open(), which blocks in the modal loop until the
            // window closes. It stops before drive runs, so message boxes shown by drive do not
            // start drive again.
            Timer t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                // Catching the error lets the window still close. It is rethrown after open()
                // returns, keeping its original stack.
                try { drive(f); } catch (Exception ex) { error = ex; }
                f.Close();
            };
            t.Start();
            open();
            t.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // runs sql on a database of the program (Data\VALRORO.mdb unless named), through the program's own OleDb types
        protected static DataTable Sql(string sql, string file = @"Data\VALRORO.mdb")
        {
            DataTable table = new DataTable();
            // The prog alias takes the OleDb types from the program's own reference.
            using (var conn = new prog::System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file))
            {
                conn.Open();
                new prog::System.Data.OleDb.OleDbDataAdapter(new prog::System.Data.OleDb.OleDbCommand(sql, conn)).Fill(table);
            }
            return table;
        }

        // the program's main window, as Program.Main starts it
        protected static Form1 StartMain()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        // the main window, with one tournament (2026HB01, 男子) set as current
        protected static Form1 StartWithCurrentTournament()
        {
            Sql("INSERT INTO T_Tournament (GameNo, TGameName, TGamePlace, TGender, TIsCurrent) VALUES ('2026HB01', '全国锦标赛', '长沙', '男子', True)");
            return StartMain();
        }

        protected static string Status(Form1 main)
        {
            // Items[1] is the status strip's second item.
            return Get<StatusStrip>(main, "ss_Main").Items[1].Text;
        }

        public void Dispose()
        {
            answerer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Close();
            }
        }
    }
}
