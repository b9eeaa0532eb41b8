/*
 * Exercises the Holzliste Word export end to end by setting the four export choices and a fresh
 * output folder in the app settings, starting the form on a new database, optionally importing the
 * example CSV through its menu, and clicking the export menu item with the dialog replies queued.
 * Export then reopens the written .docx, checks it against the Open XML schema, and flattens its
 * top-level paragraphs, tables and header text into fields that each test compares with expected
 * strings. The last test covers the path where no list is chosen and no file may appear.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Wordprocessing;
using Settings = ForstAStoWord.Properties.Settings;
using Xunit;
using static ForstAStoWord.Tests.Helpers;

namespace ForstAStoWord.Tests
{
    /// <summary>
    /// Ausgabe → Holzliste Word on the imported example list.
    /// </summary>
    public class WordTests
    {
        /// <summary>
        /// Filled by Export and read by the test that called it; xUnit makes a new instance for
        /// each test, so nothing carries over between tests.
        /// </summary>
        List<string> paragraphs;
        /// <summary>
        /// Tables, each a list of rows, each row a list of cell texts.
        /// </summary>
        List<List<List<string>>> tables;
        string header;
        string message;

        /// <summary>
        /// Imports the example list, or starts on a database holding the given list, exports it with
        /// the given choices and reads the document back.
        /// </summary>
        void Export(bool losweise, bool verdichtet, bool alleKopfdaten, string kopfzeile, string liste = null)
        {
            // Settings.Default is shared by the whole process, so every choice is set on each call
            // and no value from an earlier test can leak in.
            Settings.Default.Losweise = losweise;
            Settings.Default.Verdichtet = verdichtet;
            Settings.Default.AlleKopfdaten = alleKopfdaten;
            Settings.Default.Kopfzeile = kopfzeile;
            // A new folder for each run means an old Holzliste_1.docx cannot make the test pass.
            Settings.Default.PfadWord = Path.Combine(Path.GetTempPath(), "ForstAStoWordTest_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Settings.Default.PfadWord);
            string file = Path.Combine(Settings.Default.PfadWord, "Holzliste_1.docx");
            // With no list given, the database starts from an empty script and the example CSV
            // supplies the data.
            using (frmForstAStoWord form = Start(NewDatabase(liste ?? "")))
            {
                if (liste == null)
                {
                    // Queues the file choice and one OK reply for the import, and they apply only
                    // inside this using block.
                    using (Answer(Choose(Path.Combine(Folder, "Holzliste_Beispiel.csv")), Reply(DialogResult.OK)))
                    {
                        Click(form, "listeEinlesenToolStripMenuItem1");
                    }
                }
                using (Dialogs dialogs = Answer(Reply(DialogResult.OK)))
                {
                    Click(form, "holzlisteWordToolStripMenuItem");
                    // The export's closing message is the first dialog seen; its text is checked
                    // after the document has been read.
                    message = dialogs.Seen[0];
                }
            }
            // The file is opened read-only after the form is disposed.
            using (WordprocessingDocument document = WordprocessingDocument.Open(file, false))
            {
                // An empty result means the validator found no schema errors in the package.
                Assert.Empty(new OpenXmlValidator().Validate(document));
                Body body = document.MainDocumentPart.Document.Body;
                // Elements returns only direct children of the body, so paragraphs inside table
                // cells are left out of this list.
                paragraphs = body.Elements<Paragraph>().Select(p => p.InnerText).ToList();
                tables = body.Elements<Table>().Select(t => t.Elements<TableRow>()
                    .Select(r => r.Elements<TableCell>().Select(c => c.InnerText).ToList()).ToList()).ToList();
                // The texts of all header parts are joined, so a document with no header gives "",
                // which the plain-export test expects.
                header = string.Concat(document.MainDocumentPart.HeaderParts.Select(h => h.Header.InnerText));
            }
            // The message must end with the full path of the written file.
            Assert.EndsWith(file, message);
        }

        [Fact]
        public void HolzlisteWordWritesVerdichtetLosweiseWithAllKopfdatenAndHeader()
        {
            // Losweise splits each section into Los 1 and Los 2, so the tables run Stammholz Los 1
            // and 2 as tables 0 and 1, Schichtholz as 2 and 3, and Mantelmessung as 4 and 5.
            Export(true, true, true, "Revier Ost 2026");
            Assert.Equal("Revier Ost 2026", header);
            Assert.Equal(new List<string> { "Holzliste: Waldweg Nord", "Name: Anna Berger", "Datum: 06.08.2026 07:06:40",
                "Strasse: Hauptstr. 3", "Ort: Tannheim", "Revier: Revier Ost", "Forstamt: Forstamt Süd", "Abteilung: 12a",
                "Lagerplatz: Weg 4", "Zusatztext: Polter am Bach",
                "Stammholz", "Los 1", "Los 2", "Schichtholz", "Los 1", "Los 2", "Mantelmessung", "Los 1", "Los 2" }, paragraphs);
            // Stammholz Los 2: FI and KI with their sums
            Assert.Equal(new List<List<string>> {
                new List<string> { "Holzart", "Sorte", "Stärke", "Güte", "Stück", "Fm³" },
                new List<string> { "FI", "L", "3b", "B", "1", "1,54" },
                new List<string> { "FI", "L", "3b", "Summe", "1", "1,54" },
                new List<string> { "FI", "L", "Summe", "", "1", "1,54" },
                new List<string> { "FI", "Summe", "", "", "1", "1,54" },
                new List<string> { "KI", "L", "2b", "C", "1", "0,79" },
                new List<string> { "KI", "L", "2b", "Summe", "1", "0,79" },
                new List<string> { "KI", "L", "Summe", "", "1", "0,79" },
                new List<string> { "KI", "Summe", "", "", "1", "0,79" },
                new List<string> { "Summe", "", "", "", "2", "2,33" } }, tables[1]);
            Assert.Equal(new List<string> { "Summe", "", "", "", "18,00", "10,08" }, tables[2].Last());
            // Mantelmessung stays a list of its rows
            Assert.Equal(new List<string> { "1", "6", "12,6", "60", "3", "4", "27,4", "0,21", "FI, KI", "IS", "B", "2b" }, tables[4][1]);
            // With a single row, the Summe row repeats that row's 12,6, 60 and 3, written with two
            // decimals where the column is summed as a decimal.
            Assert.Equal(new List<string> { "Summe", "", "12,60", "60", "3", "", "", "", "", "", "", "" }, tables[4][2]);
        }

        [Fact]
        public void HolzlisteWordWritesEveryRowForTheWholeListWhenNotVerdichtetNorLosweise()
        {
            // Without the extra choices only Holzliste, Name and Datum appear in the head, and
            // there is one table per section.
            Export(false, false, false, "");
            Assert.Equal("", header);
            Assert.Equal(new List<string> { "Holzliste: Waldweg Nord", "Name: Anna Berger", "Datum: 06.08.2026 07:06:40",
                "Stammholz", "Schichtholz", "Mantelmessung" }, paragraphs);
            Assert.Equal(3, tables.Count);
            Assert.Equal(new List<string> { "Holzart", "Nr.", "Los", "Stück", "Länge", "Ø", "Sorte", "Güte", "Stärke", "Fm³", "Rinde" }, tables[0][0]);
            Assert.Equal(new List<string> { "FI", "101", "1", "1", "12,5", "31", "L", "B", "3a", "0,94", "1" }, tables[0][1]);
            // A heading row, five data rows and the Summe row, whose Stück 5 and Fm³ 5,46 add up
            // the data rows.
            Assert.Equal(7, tables[0].Count);
            Assert.Equal(new List<string> { "Summe", "", "", "5", "", "", "", "", "", "5,46", "" }, tables[0][6]);
            Assert.Equal(new List<string> { "Summe", "", "", "", "", "", "", "", "27,60", "", "15,46", "" }, tables[1][3]);
            Assert.Equal(new List<string> { "Summe", "", "21,00", "130", "5", "", "", "", "", "", "", "" }, tables[2][3]);
        }

        [Fact]
        public void HolzlisteWordWritesAnAfternoonDatumAndAMantelmessungWithoutSampleTrees()
        {
            // The Datum is stored as a number. The expected 15:06:40 checks that an afternoon hour
            // is written in 24-hour form.
            Export(false, false, false, "", "INSERT INTO Listen (Holzliste, Name, Datum) VALUES ('Nachmittag', 'Anna Berger', 1786028800);" +
                "INSERT INTO ErgebnisStichprobe (Liste_ID, Los, Polter, Festmeter, SumStueck, AvgDurchmesser) VALUES (1, 3, 9, 4.5, 20, 16.0);");
            Assert.Equal("Datum: 06.08.2026 15:06:40", paragraphs[2]);
            // The Stichprobe row has no sample trees, so their columns stay empty; 4.5 is written
            // as 4,5 and 16.0 as 16, and the Stärke column shows 1b.
            Assert.Equal(new List<string> { "3", "9", "4,5", "20", "", "", "16", "", "", "", "", "1b" }, tables.Last()[1]);
        }

        [Fact]
        public void HolzlisteWordWithoutAChosenListWritesNothing()
        {
            Settings.Default.PfadWord = Path.Combine(Path.GetTempPath(), "ForstAStoWordTest_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Settings.Default.PfadWord);
            using (frmForstAStoWord form = Start(NewDatabase()))
            using (Dialogs dialogs = Answer(Reply(DialogResult.OK)))
            {
                Click(form, "holzlisteWordToolStripMenuItem");
                // The single dialog seen is the "Keine Liste gewählt" notice, with its title and
                // text joined by "|".
                Assert.Equal(new List<string> { "Holzliste Word|Keine Liste gewählt" }, dialogs.Seen);
            }
            // The export folder must stay empty when no list is chosen.
            Assert.Empty(Directory.GetFiles(Settings.Default.PfadWord));
        }
    }
}
