/*
 * Checks what the main form shows at start: the newest list selected with its Stammholz. If the
 * stored database file is missing, the program reports it, opens a file dialog, and stores the
 * chosen file.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ForstAStoWord.Properties;
using Xunit;
using static ForstAStoWord.Tests.Helpers;

namespace ForstAStoWord.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsNewestListWithItsStammholz()
        {
            // List 2 has two stems with Los 2 and 1, so the grid must show them in reverse
            // insertion order.
            string db = NewDatabase(
                "INSERT INTO Listen (Holzliste, Name) VALUES ('Alt', 'A'), ('Neu', 'B');" +
                "INSERT INTO Stamm (Liste_ID, Nummer, Los, Polter) VALUES (1, 11, 1, 1), (2, 21, 2, 1), (2, 22, 1, 1);");
            using (frmForstAStoWord form = Start(db))
            {
                Assert.Equal(new List<string> { "2", "1" }, Column(form, "dgV_Listen", 0));
                Assert.Equal("2", Member<System.Windows.Forms.TextBox>(form, "txtListenID").Text);
                // Nummer (cell 4) of list 2 only, ordered by Los
                Assert.Equal(new List<string> { "22", "21" }, Column(form, "dgVStammholz", 4));
            }
        }

        [Fact]
        public void StartWithTheStoredDatabaseMissingOpensTheChosenOnesLists()
        {
            string db = NewDatabase(
                "INSERT INTO Listen (Holzliste, Name) VALUES ('Alt', 'A'), ('Neu', 'B');" +
                "INSERT INTO Stamm (Liste_ID, Nummer, Los, Polter) VALUES (1, 11, 1, 1), (2, 21, 1, 1);");
            // The settings point to a file that does not exist.
            Settings.Default.DatabasePathandName = "data source =" + Path.ChangeExtension(db, ".fehlt.db");
            Settings.Default.Save();
            // The "not found" message gets OK, then the file dialog gets the real database.
            using (Dialogs dialogs = Answer(Reply(DialogResult.OK), Choose(db)))
            {
                RunProgram(form =>
                {
                    DataGridView listen = Member<DataGridView>(form, "dgV_Listen");
                    Assert.Equal(new List<string> { "2", "1" }, Column(form, "dgV_Listen", 0));
                    // The current cell stays on the first row, the newest list.
                    Assert.Equal(0, listen.CurrentCell.RowIndex);
                    Assert.Equal("2", Member<TextBox>(form, "txtListenID").Text);
                    Assert.Equal(new List<string> { "21" }, Column(form, "dgVStammholz", 4));
                });
                // The first dialog is titled "Öffne Dateidialog" and reports that the database was
                // not found.
                Assert.Equal("Öffne Dateidialog|Datenbank nicht gefunden", dialogs.Seen[0]);
            }
            // The chosen file replaces the missing one in the settings.
            Assert.Equal("data source =" + db, Settings.Default.DatabasePathandName);
        }
    }
}
