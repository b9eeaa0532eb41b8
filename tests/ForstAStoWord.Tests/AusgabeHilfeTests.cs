/*
 * Tests the Ausgabe settings and the Hilfe menu by driving the main form from Helpers. Each test
 * stores a fresh database in Settings.Default and clicks menu items found by reflection. A Dialogs
 * timer answers the modal boxes and records each one as "title|text". Persistence is checked by
 * saving and reloading the settings. The Version and Hilfe tests run the whole program through
 * RunProgram, so Program.Main and the entry assembly take part.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ForstAStoWord.Properties;
using Xunit;
using static ForstAStoWord.Tests.Helpers;

namespace ForstAStoWord.Tests
{
    /// <summary>
    /// The Ausgabe settings and the Hilfe menu.
    /// </summary>
    public class AusgabeHilfeTests
    {
        /// <summary>
        /// Same order as the expected Checked values at the end of the first test.
        /// </summary>
        static readonly string[] Choices = { "ausgabeLosweiseToolStripMenuItem", "verdichtetToolStripMenuItem", "alleKopfdatenToolStripMenuItem" };

        [Fact]
        public void AusgabeChoicesAreSavedAndShownAfterARestart()
        {
            // Start state is true, true, false. One click on each item toggles it, so false,
            // false, true must come back after the restart.
            Settings.Default.Losweise = true;
            Settings.Default.Verdichtet = true;
            Settings.Default.AlleKopfdaten = false;
            string db = NewDatabase();
            using (frmForstAStoWord form = Start(db))
            {
                foreach (string choice in Choices)
                {
                    Click(form, choice);
                }
            }
            // Reload rereads the saved values, so the second form only sees what the clicks
            // persisted.
            Settings.Default.Reload();
            using (frmForstAStoWord form = Start(db))
            {
                Assert.Equal(new[] { false, false, true }, Choices.Select(c => Member<ToolStripMenuItem>(form, c).Checked));
            }
        }

        [Fact]
        public void KopfzeileIsCutTo75CharactersAndKeptOnAnEmptyAnswer()
        {
            Settings.Default.Kopfzeile = "Alte Kopfzeile";
            using (frmForstAStoWord form = Start(NewDatabase()))
            {
                // 80 characters are typed. The dialog must show the old header, and only the first
                // 75 characters are kept.
                using (Dialogs dialogs = Answer(Type(new string('K', 80))))
                {
                    Click(form, "kopfzeileDokumentToolStripMenuItem");
                    Assert.Contains("Alte Kopfzeile", dialogs.Seen[0]);
                }
                Assert.Equal(new string('K', 75), Settings.Default.Kopfzeile);
                // An empty answer must leave the 75-character header unchanged.
                using (Answer(Type("")))
                {
                    Click(form, "kopfzeileDokumentToolStripMenuItem");
                }
                Assert.Equal(new string('K', 75), Settings.Default.Kopfzeile);
            }
        }

        [Fact]
        public void SpeicherortWordShowsTheFolderAndKeepsItOnAnEmptyAnswer()
        {
            Settings.Default.PfadWord = "/srv/alt";
            using (frmForstAStoWord form = Start(NewDatabase()))
            {
                // The first dialog, a message box showing the current folder, gets OK. The
                // following input box receives the new path.
                using (Dialogs dialogs = Answer(Reply(DialogResult.OK), Type("/srv/neu")))
                {
                    Click(form, "speicherortWordToolStripMenuItem");
                    Assert.Equal("Speicherort Holzliste|/srv/alt", dialogs.Seen[0]);
                }
                Assert.Equal("/srv/neu", Settings.Default.PfadWord);
                using (Answer(Reply(DialogResult.OK), Type("")))
                {
                    Click(form, "speicherortWordToolStripMenuItem");
                }
                Assert.Equal("/srv/neu", Settings.Default.PfadWord);
            }
        }

        [Fact]
        public void DatenbankSpeicherortShowsTheDatabaseInUse()
        {
            string db = NewDatabase();
            using (frmForstAStoWord form = Start(db))
            using (Dialogs dialogs = Answer(Reply(DialogResult.OK)))
            {
                Click(form, "datenbankPfadToolStripMenuItem");
                // The message box has an empty title, and its text is "Speicherort", a newline,
                // and the connection string exactly as stored.
                Assert.Equal("|Speicherort\ndata source =" + db, dialogs.Seen[0]);
            }
        }

        [Fact]
        public void VersionShowsTheProgramsVersionAndFileDate()
        {
            // RunProgram starts from the saved settings, so the database must be stored before the
            // program runs.
            Settings.Default.DatabasePathandName = "data source =" + NewDatabase();
            Settings.Default.Save();
            // Declared outside the lambda so the assertion can read Seen after the program has
            // ended.
            Dialogs shown = null;
            RunProgram(form =>
            {
                using (shown = Answer(Reply(DialogResult.OK)))
                {
                    Click(form, "versionToolStripMenuItem");
                }
            });
            string exe = Assembly.GetEntryAssembly().Location;
            Assert.Equal("ForstAS to Word|Version\n1.0.0.0\nvom. " + new FileInfo(exe).CreationTime.ToShortDateString(), shown.Seen[0]);
        }

        [Fact]
        public void HilfeAnzeigenHandsTheManualBesideTheProgramToTheDesktopsOpener()
        {
            // A recording xdg-open stands first on PATH for the desktop's opener.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ForstAStoWordTest_" + Guid.NewGuid().ToString("N"))).FullName;
            // The script appends its arguments as one line to this log. Prepending bin to PATH
            // makes it the xdg-open that is found first.
            string log = Path.Combine(bin, "xdg-open.log");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + log + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            Settings.Default.DatabasePathandName = "data source =" + NewDatabase();
            Settings.Default.Save();
            try
            {
                RunProgram(form =>
                {
                    Click(form, "hilfeAnzeigenToolStripMenuItem");
                    // Waits up to 100 × 50 ms = 5 s for the script to write, then another 100 ms.
                    // The form must still be open after the help was opened.
                    for (int wait = 0; wait < 100 && !File.Exists(log); wait++)
                    {
                        Thread.Sleep(50);
                    }
                    Thread.Sleep(100);
                    Assert.True(form.Visible);
                });
            }
            finally
            {
                // PATH is restored even when the program or the assertions fail.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Under the test host the program's folder is the host's; the build puts the manual
            // beside the program.
            string name = "Bedienung ForstAStoWord.pdf";
            // Exactly one call with one argument: the manual's path beside
            // Application.ExecutablePath.
            Assert.Equal(new[] { Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), name) }, File.ReadAllLines(log));
            // The manual copied beside the tests must begin with the PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Folder, name)).Substring(0, 4));
        }
    }
}
