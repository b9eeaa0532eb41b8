/*
 * Tests the Datei and Liste menus on SQLite files built from the schema. Lists are imported,
 * selected, deleted and switched to another database. The test counts rows straight in the file
 * with Count, then compares them with the grids read through Column. The six tables in Tables
 * share one rule: Listen is keyed by _id, and the others refer to it through Liste_ID.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ForstAStoWord.Properties;
using Xunit;
using static ForstAStoWord.Tests.Helpers;

namespace ForstAStoWord.Tests
{
    /// <summary>
    /// The Datei and Liste menus on a real database.
    /// </summary>
    public class ListeTests
    {
        /// <summary>
        /// Every table an import writes to and a deletion clears.
        /// </summary>
        static readonly string[] Tables = { "Listen", "GPS", "Stamm", "Schichtholz", "ErgebnisStichprobe", "Stichprobe" };

        static long Count(string db, string table, string where)
        {
            // COUNT(*) comes back from ExecuteScalar as a long, hence the cast.
            return (long)Sql(db, "SELECT COUNT(*) FROM " + table + " WHERE " + where);
        }

        [Fact]
        public void ListeEinlesenStoresEverySectionUnderTheNewListAndSelectsIt()
        {
            // The sample CSV is copied beside the test assembly.
            string csv = Path.Combine(Folder, "Holzliste_Beispiel.csv");
            // Set to a value that is not a folder, so the later assertion proves the import stored
            // the CSV's folder.
            Settings.Default.PfadListen = "empty";
            using (frmForstAStoWord form = Start(NewDatabase()))
            {
                // Strips the 13 characters of "data source =" to get the file path.
                string db = Settings.Default.DatabasePathandName.Remove(0, 13);
                // Importing the same file twice must create lists 1 and 2 with identical row
                // counts.
                for (int list = 1; list <= 2; list++)
                {
                    // The file dialog gets the CSV, and the message after the import gets OK.
                    // Seen[1] is that message and names the new id.
                    using (Dialogs dialogs = Answer(Choose(csv), Reply(DialogResult.OK)))
                    {
                        Click(form, "listeEinlesenToolStripMenuItem1");
                        Assert.StartsWith("|Liste _id = " + list, dialogs.Seen[1]);
                    }
                    Assert.Equal(Folder.TrimEnd('/'), Settings.Default.PfadListen);
                    // The sample yields 1 list, 2 GPS, 5 Stamm, 2 Schichtholz, 2
                    // ErgebnisStichprobe and 5 Stichprobe rows, all under the new id.
                    Assert.Equal(new long[] { 1, 2, 5, 2, 2, 5 }, System.Array.ConvertAll(Tables,
                        t => Count(db, t, (t == "Listen" ? "_id" : "Liste_ID") + " = " + list)));
                    Assert.Equal(list.ToString(), Member<TextBox>(form, "txtListenID").Text);
                    Assert.Equal(new List<string> { "1", "1", "1", "2", "2" }, Column(form, "dgVStammholz", 2));
                }
                // the second import started in the folder of the first
                Assert.Equal(Folder.TrimEnd('/'), Member<OpenFileDialog>(form, "openFileDialog1").InitialDirectory);
                // The second list's Holzliste, Kubatur, Konvertiert and RegionID, joined by "|".
                Assert.Equal("Waldweg Nord|9.15|0|0", Sql(db, "SELECT Holzliste || '|' || Kubatur || '|' || Konvertiert || '|' || RegionID FROM Listen WHERE _id = 2"));
            }
        }

        [Fact]
        public void SelectingAListShowsItsRowsInAllGrids()
        {
            // Two lists with one row per child table: Los 7 under list 1 and Los 8 under list 2.
            string db = NewDatabase(
                "INSERT INTO Listen (Holzliste) VALUES ('A'), ('B');" +
                "INSERT INTO GPS (Liste_ID, Los) VALUES (1, 7), (2, 8);" +
                "INSERT INTO Stamm (Liste_ID, Los) VALUES (1, 7), (2, 8);" +
                "INSERT INTO Schichtholz (Liste_ID, Los) VALUES (1, 7), (2, 8);" +
                "INSERT INTO ErgebnisStichprobe (Liste_ID, Los) VALUES (1, 7), (2, 8);");
            using (frmForstAStoWord form = Start(db))
            {
                DataGridView listen = Member<DataGridView>(form, "dgV_Listen");
                // The grid lists the newest list first, so row 1 is list 1. OnCellClick is invoked
                // by reflection to act like a mouse click.
                listen.CurrentCell = listen.Rows[1].Cells[1];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(listen, new object[] { new DataGridViewCellEventArgs(1, 1) });
                Assert.Equal("1", Member<TextBox>(form, "txtListenID").Text);
                Assert.Equal(new List<string> { "7" }, Column(form, "dgVLagerorte", 2));
                foreach (string grid in new[] { "dgVStammholz", "dgVSchicht", "dgVMantel" })
                {
                    Assert.Equal(new List<string> { "7" }, Column(form, grid, 2));
                }
            }
        }

        [Fact]
        public void ListeLoeschenAsksAndRemovesTheListFromAllTables()
        {
            // Each of the six tables gets rows for lists 1 and 2.
            string rows = "";
            foreach (string table in Tables)
            {
                rows += table == "Listen" ? "INSERT INTO Listen (Name) VALUES ('Alt'), ('Neu');"
                    : "INSERT INTO " + table + " (Liste_ID) VALUES (1), (2);";
            }
            string db = NewDatabase(rows);
            using (frmForstAStoWord form = Start(db))
            {
                // The question names 'Neu', the newest list, selected at start. Answering No must
                // leave every row in place.
                using (Dialogs dialogs = Answer(Reply(DialogResult.No)))
                {
                    Click(form, "listeLöschenToolStripMenuItem");
                    Assert.StartsWith("Liste wirklich löschen?|Liste 'Neu' löschen?", dialogs.Seen[0]);
                }
                Assert.Equal(2, Count(db, "Stichprobe", "1"));
                using (Answer(Reply(DialogResult.Yes)))
                {
                    Click(form, "listeLöschenToolStripMenuItem");
                }
                foreach (string table in Tables)
                {
                    // After Yes, list 2 is gone from all six tables and exactly the list 1 row
                    // remains.
                    Assert.Equal(0, Count(db, table, (table == "Listen" ? "_id" : "Liste_ID") + " = 2"));
                    Assert.Equal(1, Count(db, table, "1"));
                }
                Assert.Equal(new List<string> { "1" }, Column(form, "dgV_Listen", 0));
            }
        }

        [Fact]
        public void DatenbankSuchenSwitchesToTheChosenDatabaseAndKeepsIt()
        {
            // The other database holds three lists, so switching to it is visible in the grid.
            string other = NewDatabase("INSERT INTO Listen (Name) VALUES ('X'), ('Y'), ('Z');");
            using (frmForstAStoWord form = Start(NewDatabase()))
            {
                string kept = Settings.Default.DatabasePathandName;
                // A copy with a .txt extension: choosing it must keep the stored database and
                // leave the grid empty.
                string notDb = Path.ChangeExtension(other, ".txt");
                File.Copy(other, notDb);
                using (Answer(Choose(notDb)))
                {
                    Click(form, "datenbankSuchenToolStripMenuItem");
                }
                Assert.Equal(kept, Settings.Default.DatabasePathandName);
                Assert.Empty(Column(form, "dgV_Listen", 0));

                using (Answer(Choose(other)))
                {
                    Click(form, "datenbankSuchenToolStripMenuItem");
                }
                // The chosen database's lists appear newest first.
                Assert.Equal(new List<string> { "3", "2", "1" }, Column(form, "dgV_Listen", 0));
            }
            // a restart opens the chosen database without asking
            using (Dialogs dialogs = Answer())
            using (frmForstAStoWord form = new frmForstAStoWord())
            {
                // Answer() has no answers, so any dialog would be cancelled and recorded. An empty
                // Seen shows that none appeared.
                form.Show();
                Application.DoEvents();
                Assert.Equal(new List<string> { "3", "2", "1" }, Column(form, "dgV_Listen", 0));
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void BeendenEndsOnlyOnYes()
        {
            // Beenden asks first. No keeps the form open, and Yes closes it.
            using (frmForstAStoWord form = Start(NewDatabase()))
            {
                using (Answer(Reply(DialogResult.No)))
                {
                    Click(form, "beendenToolStripMenuItem");
                }
                Assert.True(form.Visible);
                using (Answer(Reply(DialogResult.Yes)))
                {
                    Click(form, "beendenToolStripMenuItem");
                }
                Assert.False(form.Visible);
            }
        }
    }
}
