using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ForstAStoWord.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ForstAStoWord.Tests
{
    /// <summary>
    /// Starts the main form on a test database and answers its modal dialogs from a timer.
    /// </summary>
    static class Helpers
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// A new database file made from the schema, with optional SQL run on it.
        /// </summary>
        public static string NewDatabase(string sql = "")
        {
            string path = Path.Combine(Path.GetTempPath(), "ForstAStoWordTest_" + Guid.NewGuid().ToString("N") + ".db");
            Sql(path, File.ReadAllText(Path.Combine(Folder, "Holzlisten.sql")) + sql);
            return path;
        }

        public static object Sql(string path, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("data source =" + path))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// Starts the form as Program does, on the database stored in the settings.
        /// </summary>
        public static frmForstAStoWord Start(string path)
        {
            Settings.Default.DatabasePathandName = "data source =" + path;
            Settings.Default.Save();
            frmForstAStoWord form = new frmForstAStoWord();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs Program.Main and, once the main window is open, hands it to whileRunning and closes it.
        /// </summary>
        public static void RunProgram(Action<Form> whileRunning)
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmForstAStoWord);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    whileRunning(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                form.Close();
            };
            timer.Start();
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(frmForstAStoWord).Assembly.Location);
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        public static T Member<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(Form form, string menuItem)
        {
            Member<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        public static List<string> Column(Form form, string grid, int column)
        {
            return Member<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>
        /// Answers the next modal dialogs in turn; each answer gets the dialog's form. Dialogs past
        /// the answers are cancelled. Seen collects the texts of all dialogs.
        /// </summary>
        public static Dialogs Answer(params Action<Form>[] answers)
        {
            return new Dialogs(answers);
        }

        public sealed class Dialogs : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly Queue<Action<Form>> queue;
            readonly Timer timer = new Timer { Interval = 50 };
            Form last;

            public Dialogs(Action<Form>[] answers)
            {
                queue = new Queue<Action<Form>>(answers);
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || dialog == last)
                    {
                        return;
                    }
                    last = dialog;
                    // A message box draws its text; other dialogs show it in their controls.
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Seen.Add(dialog.Text + "|" + (message != null ? message.GetValue(dialog) : String.Join("|", Controls(dialog).Select(c => c.Text))));
                    (queue.Count > 0 ? queue.Dequeue() : Reply(DialogResult.Cancel))(dialog);
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>
        /// Types the text into an InputBox and confirms it.
        /// </summary>
        public static Action<Form> Type(string text)
        {
            return dialog =>
            {
                Controls(dialog).OfType<TextBox>().First().Text = text;
                Controls(dialog).OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            };
        }

        /// <summary>
        /// Chooses the file in an open file dialog.
        /// </summary>
        public static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                FileDialog fileDialog = Member<FileDialog>(dialog, "owner");
                Member<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            };
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
