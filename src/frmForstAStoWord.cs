/*
 * Shows wood lists and their detail records from a SQLite database in five grids, imports new
 * lists from semicolon-separated CSV files, deletes lists and writes the chosen list as a Word
 * document. The connection string is kept in the user settings with a 13-character "data source ="
 * prefix and is handed to each typed table adapter. Selecting a list row sets iListID, the one
 * piece of state that the detail fills, the deletion and the export all key on. The export builds
 * a .docx with the OpenXML SDK: header data from the Listen table, then for each filled part
 * either a table with one row per record taken from the grids or a condensed table of nested SUM
 * queries by Holzart, Sorte, Stärke and Güte, optionally split per Los. Menu toggles store their
 * choices in Settings, and the export reads Settings, not the menu, when it runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;
using System.Collections.Generic;
using Application = System.Windows.Forms.Application;
using Microsoft.VisualBasic.FileIO;
using ForstAStoWord.Properties;
using System.Reflection;
using System.Diagnostics;
using System.Data;
using System.Globalization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace ForstAStoWord
{
    public partial class frmForstAStoWord : Form
    {
        /// <summary>
        /// Grid column indexes of dgVStammholz that WordListe prints, in this order: Holzart,
        /// Nummer, Los, Stueck, Laenge, Durchmesser, Sorte, Guete, Staerke, Festmeter, RindenAbzug.
        /// The first entry's cell in the sum row is overwritten with "Summe", so it must not be a
        /// summed column.
        /// </summary>
        readonly int[] iAStamm = { 9, 4, 2, 5, 6, 7, 11, 10, 12, 8, 15 };
        /// <summary>
        /// Same for dgVSchicht: Holzart, Los, Polter, Breite, Hoehe, Laenge, Sorte, Guete,
        /// Raummeter, Setzabzug, Festmeter, Faktor. The indexes follow the order in which
        /// InitializeComponent adds the columns, so reordering the grid columns changes the
        /// document.
        /// </summary>
        readonly int[] iASchicht = { 9, 2, 3, 4, 5, 6, 11, 10, 7, 15, 16, 17 };
        /// <summary>
        /// Same for dgVMantel: Los, Polter, Festmeter, SumStueck, MantelStueck, AvgLaenge,
        /// AvgDurchmesser, AvgFestmeter. WordListe appends four more cells per row after these.
        /// </summary>
        readonly int[] iAMantel = { 2, 3, 4, 5, 6, 7, 8, 9 };
        /// <summary>
        /// Id of the chosen list. It stays -1 until a row is picked, and the Word export refuses to
        /// run while it is -1. It is set by the row click, by choosing a database, by the import
        /// and by the deletion.
        /// </summary>
        private long iListID = -1;
        /// <summary>
        /// Adapter for the Stichprobe table, used by the CSV import and the deletion. It is built
        /// in the constructor because InitializeComponent does not declare it.
        /// </summary>
        private DsMantelErgebnisTableAdapters.StichprobeTableAdapter stichprobeTableAdapter;

        /// <summary>
        /// Points the adapters at the stored database, or at a default path on first start, fills
        /// the Listen table and restores the three output toggles. The detail tables are filled
        /// only through the list-row selection handlers.
        /// </summary>
        public frmForstAStoWord()
        {
            ConnectionStringsSection connectionSettings = (ConnectionStringsSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("connectionStrings");
            InitializeComponent();
            // Mono drops the DataMember that the designer sets before bSListen has its DataSource,
            // and binds dgV_Listen only once it has a BindingContext (when the form is shown).
            listenBindingSource.DataMember = "Listen";
            dgV_Listen.BindingContext = BindingContext;
            // An empty setting means first start. Otherwise the stored value is the full
            // connection string, including its prefix.
            if (Settings.Default.DatabasePathandName != "")
            {
                // Removing the first 13 characters strips the "data source =" prefix to get the
                // file path. For example, "data source =D:\h.db" becomes "D:\h.db".
                if (!File.Exists(Settings.Default.DatabasePathandName.Remove(0,13)))
                {
                    MessageBox.Show("Datenbank nicht gefunden", "Öffne Dateidialog", MessageBoxButtons.OK);
                    // Opens the file dialog through the menu handler; that handler never reads the
                    // null event args. If the user cancels, the adapters keep their default
                    // connection strings.
                    this.datenbankSuchenToolStripMenuItem_Click(this, null);
                }
                else
                {
                    String sConnection=Settings.Default.DatabasePathandName;

                    // Only Listen is filled now. The other adapters just get the connection, so
                    // that the per-list queries later reach the same file.
                    this.listenTableAdapter.Connection.ConnectionString = sConnection;
                    listenTableAdapter.Fill(holzlistenDataSet.Listen);
                    dgV_Listen.Refresh();

                    // The detail grids refresh empty here; their tables get rows once a list is
                    // selected.
                    this.gPSTableAdapter.Connection.ConnectionString = sConnection;
                    dgVLagerorte.Refresh();

                    this.stammTableAdapter.Connection.ConnectionString = sConnection;
                    dgVStammholz.Refresh();

                    this.schichtholzTableAdapter.Connection.ConnectionString = sConnection;
                    dgVSchicht.Refresh();

                    this.ergebnisStichprobeTableAdapter.Connection.ConnectionString = sConnection;
                    dgVMantel.Refresh();
                }
            }
            else
            {
                // First start: the database is expected at
                // ApplicationData\ForstAStoWord\Datenbank\Holzlisten.db. The file's existence is
                // not checked on this path.
                string ApplicationDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string sConnection = "data source =" + Path.Combine(ApplicationDataFolderPath, "ForstAStoWord", "Datenbank", "Holzlisten.db");
                // Saving the string with its prefix makes the next start take the branch above.
                Settings.Default.DatabasePathandName = sConnection;
                Settings.Default.Save();
                Settings.Default.Reload();

                
                // The same connection setup as the branch above, applied to the default file.
                this.listenTableAdapter.Connection.ConnectionString = sConnection;
                listenTableAdapter.Fill(holzlistenDataSet.Listen);
                dgV_Listen.Refresh();

                this.gPSTableAdapter.Connection.ConnectionString = sConnection;
                dgVLagerorte.Refresh();

                this.stammTableAdapter.Connection.ConnectionString = sConnection;
                dgVStammholz.Refresh();

                this.schichtholzTableAdapter.Connection.ConnectionString = sConnection;
                dgVSchicht.Refresh();

                this.ergebnisStichprobeTableAdapter.Connection.ConnectionString = sConnection;
                dgVMantel.Refresh();
            }
            
            // ClearBeforeFill is set to match the other adapters, so a fill replaces rows instead
            // of adding to them.
            this.stichprobeTableAdapter = new ForstAStoWord.DsMantelErgebnisTableAdapters.StichprobeTableAdapter();
            this.stichprobeTableAdapter.ClearBeforeFill = true;

            // The stored settings override the Checked = true that InitializeComponent sets on
            // these three items.
            ausgabeLosweiseToolStripMenuItem.Checked=Settings.Default.Losweise;
            verdichtetToolStripMenuItem.Checked=Settings.Default.Verdichtet;
            alleKopfdatenToolStripMenuItem.Checked = Settings.Default.AlleKopfdaten;

            // Wired here rather than in InitializeComponent. After a rebinding,
            // DataBindingComplete selects the first list, so the detail grids follow that list.
            this.dgV_Listen.CellClick += new DataGridViewCellEventHandler(this.DgV_Listen_CellClick);
            this.dgV_Listen.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgV_Listen_DataBindingComplete);
            try
            {
                
                // A second fill of Listen. Unlike the fills above, an error here is shown in a
                // message box instead of ending construction of the form.
                this.listenTableAdapter.Fill(this.holzlistenDataSet.Listen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when dgV_Listen finishes binding. If there are rows, it makes the first row current
        /// and selected and loads that row's details through the click handler.
        /// </summary>
        private void DgV_Listen_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // An empty list table leaves iListID and the detail grids as they are.
            if (this.dgV_Listen.Rows.Count == 0)
            {
                return;
            }
            this.dgV_Listen.CurrentCell = this.dgV_Listen.Rows[0].Cells[0];
            this.dgV_Listen.Rows[0].Selected = true;
            // Passing null is allowed because DgV_Listen_CellClick reads only the grid's
            // selection, not its event args.
            this.DgV_Listen_CellClick(this, null);
        }

        /// <summary>
        /// Loads the details of the list in the first selected cell's row into the four detail
        /// DataSets. The grids bound to them update through their BindingSources.
        /// </summary>
        private void DgV_Listen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With nothing selected the handler does nothing, and iListID keeps its previous
            // value.
            if (dgV_Listen.SelectedCells.Count > 0)
            {
                // When several cells are selected, the row of SelectedCells[0] decides which list
                // is loaded.
                int selectedRowIndex = dgV_Listen.SelectedCells[0].RowIndex;
                DataGridViewRow selectedRow = dgV_Listen.Rows[selectedRowIndex];
                // Cell 0 is bound to _id, the key that the detail queries, the deletion and the
                // export use.
                iListID = Convert.ToInt64(selectedRow.Cells[0].Value);
                txtListenID.Text = iListID.ToString();
                // Each adapter's named query refills its table for iListID. Because
                // ClearBeforeFill is set, the rows of the previous list are removed first.
                this.stammTableAdapter.ListID_LosPolter(this.DsStammholz.Stamm, iListID);
                this.gPSTableAdapter.Liste_OrderLosPolter(this.lagerortDataSet.GPS, iListID);
                this.schichtholzTableAdapter.ListID_LosPolter(this.DsSchichtholz.Schichtholz, iListID);
                this.ergebnisStichprobeTableAdapter.Fill(this.dsMantelErgebnis.ErgebnisStichprobe, iListID);
            }
        }

        private void listeEinlesenToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        // Datenbankdatei suchen
        private void datenbankSuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the user's documents folder each time and lists .db files
            // first.
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "db files (*.db)|*.db|All files (*.*)|*.*";
            // Cancelling the dialog leaves the connection and the settings unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strDatei = "";
                strDatei = openFileDialog1.FileName;
                // Only a name ending in ".db" (case-sensitive) is accepted; any other choice is
                // dropped without a message.
                if (strDatei.EndsWith(".db"))
                {
                    // Stored with the same 13-character prefix that the constructor strips on the
                    // next start.
                    Settings.Default.DatabasePathandName = "data source =" + strDatei;
                    Settings.Default.Save();
                    Settings.Default.Reload();

                    // The adapters switch at once, so the new file is used without a restart.
                    this.listenTableAdapter.Connection.ConnectionString = "data source = " + strDatei;
                    this.listenTableAdapter.Fill(this.holzlistenDataSet.Listen);
                    dgV_Listen.Refresh();

                    this.gPSTableAdapter.Connection.ConnectionString = "data source = " + strDatei;
                    dgVLagerorte.Refresh();

                    this.stammTableAdapter.Connection.ConnectionString = "data source = " + strDatei;
                    dgVStammholz.Refresh();

                    this.schichtholzTableAdapter.Connection.ConnectionString = "data source = " + strDatei;
                    dgVSchicht.Refresh();

                    this.ergebnisStichprobeTableAdapter.Connection.ConnectionString = "data source = " + strDatei;
                    dgVMantel.Refresh();

                    // nach dem Einlesen wird sofort die erste Zeile der Listen gewählt
                    if (dgV_Listen.RowCount > 0)
                    {
                        // Repeats DgV_Listen_CellClick for row 0, because setting CurrentCell in
                        // code does not raise CellClick.
                        this.dgV_Listen.CurrentCell = this.dgV_Listen.Rows[0].Cells[0];
                        iListID = Convert.ToInt64(dgV_Listen.Rows[0].Cells[0].Value);
                        txtListenID.Text = iListID.ToString();
                        this.stammTableAdapter.ListID_LosPolter(this.DsStammholz.Stamm, iListID);
                        this.gPSTableAdapter.Liste_OrderLosPolter(this.lagerortDataSet.GPS, iListID);
                        this.schichtholzTableAdapter.ListID_LosPolter(this.DsSchichtholz.Schichtholz, iListID);
                        this.ergebnisStichprobeTableAdapter.Fill(this.dsMantelErgebnis.ErgebnisStichprobe, iListID);
                    }
                }
            }
        }

        /// <summary>
        /// Parses a CSV field as a decimal for the list import. An empty string, null, or text that
        /// Convert.ToDecimal rejects gives 0 instead of an exception. Parsing follows the current
        /// culture, so "1.5" and "1,5" can yield different values.
        /// </summary>
        private decimal ConvertDecimal(string value)
        {
            try
            {
                if (value.Length > 0)
                {
                    return Convert.ToDecimal(value);
                }
                return Decimal.Zero;

            }
            catch (Exception)
            {
                return Decimal.Zero;
            }
        }

        /// <summary>
        /// Same rule for Int64 fields: "", null, and values such as "2.5" that Convert.ToInt64
        /// rejects become 0.
        /// </summary>
        private Int64 ConvertInt64(string value)
        {
            try
            {
                if (value.Length > 0)
                {
                    return Convert.ToInt64(value);
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums sColumn over the rows of the list that match Holzart, Sorte, Staerke and Guete,
        /// optionally within one Los. It is the innermost of the five summing helpers that
        /// WordVerdichtet uses for its subtotal rows. An empty sLos means all Lose of the list.
        /// </summary>
        private object SummeS(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart, string sSorte, string sStaerke, string sGuete)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            if (sLos == "")
            {

                // Column and table names are joined into the SQL text because SQLite parameters
                // can stand only for values. The callers shown pass fixed column and table names.
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart AND Sorte = @Sorte AND Staerke = @Staerke AND Guete = @Guete";
            }
            else
            {
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los AND Holzart = @Holzart AND Sorte = @Sorte AND Staerke = @Staerke AND Guete = @Guete";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            // The list id is bound from the form field iListID.
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            command.Parameters.AddWithValue("@Sorte", sSorte);
            command.Parameters.AddWithValue("@Staerke", sStaerke);
            command.Parameters.AddWithValue("@Guete", sGuete);
            // The using blocks dispose the reader and then the command on both return paths.
            using (command)
            using (SQLiteDataReader sumReader = command.ExecuteReader())
            {
                // SUM without GROUP BY returns one row. When no row matches, its value is DBNull,
                // which WordZahl prints as an empty cell.
                if (sumReader.Read())
                {
                    return sumReader[0];
                }
                else
                {
                    return 0;
                }
            }
        }


        /// <summary>
        /// Sum over the list, or one Los, for one Holzart, Sorte and Staerke. WordVerdichtet prints
        /// it in the row after that Stärke's Güte rows.
        /// </summary>
        private object SummeS(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart, string sSorte, string sStaerke) 
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            if (sLos=="")
            {

                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart AND Sorte = @Sorte AND Staerke = @Staerke";
            }
            else
            {
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los AND Holzart = @Holzart AND Sorte = @Sorte AND Staerke = @Staerke";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            command.Parameters.AddWithValue("@Sorte", sSorte);
            command.Parameters.AddWithValue("@Staerke", sStaerke);
            using (command)
            using (SQLiteDataReader sumReader = command.ExecuteReader())
            {
                if (sumReader.Read())
                {
                    return sumReader[0];
                } else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Sum for one Holzart and Sorte, printed after all Stärke groups of that Sorte. The query
        /// and the handling of the result follow the nine-parameter overload.
        /// </summary>
        private object SummeS(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart, string sSorte)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            if (sLos == "")
            {

                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart AND Sorte = @Sorte";
            }
            else
            {
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los AND Holzart = @Holzart AND Sorte = @Sorte";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            command.Parameters.AddWithValue("@Sorte", sSorte);
            using (command)
            using (SQLiteDataReader sumReader = command.ExecuteReader())
            {
                if (sumReader.Read())
                {
                    return sumReader[0];
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Sum for one Holzart over the list or one Los, used for the Holzart subtotal row.
        /// </summary>
        private object SummeH(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            if (sLos == "")
            {

                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart";
            }
            else
            {
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los AND Holzart = @Holzart";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            using (command)
            using (SQLiteDataReader sumReader = command.ExecuteReader())
            {
                if (sumReader.Read())
                {
                    return sumReader[0];
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Sum over the whole list or one Los. WordVerdichtet uses it for its closing row, and
        /// WordListe for each summed column.
        /// </summary>
        private object Summe(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            if (sLos == "")
            {

                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID";
            }
            else
            {
                command.CommandText =
                "SELECT SUM(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            using (command)
            using (SQLiteDataReader sumReader = command.ExecuteReader())
            {
                if (sumReader.Read())
                {
                    return sumReader[0];
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the distinct values of sColumn for one Holzart, Sorte and Staerke, sorted
        /// ascending as SQLite compares them. WordVerdichtet iterates them as the Güte groups.
        /// </summary>
        private List<string> sqlDifferentValuesG(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart, string sSorte,string sStaerke)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            List<string> strValues = new List<string> { };

            
            if (sLos == "")
            {
                command.CommandText =
                "SELECT DISTINCT (" + sColumn + ")" + "FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart" +
                " AND Sorte = @Sorte AND Staerke = @Staerke ORDER BY " + sColumn+" ASC";
            }
            else
            {
                command.CommandText =
                "SELECT DISTINCT(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los" 
                + " AND Holzart = @Holzart AND Sorte = @Sorte AND Staerke = @Staerke ORDER BY " + sColumn+ " ASC";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            command.Parameters.AddWithValue("@Sorte", sSorte);
            command.Parameters.AddWithValue("@Staerke", sStaerke);
            SQLiteDataReader distinctReader;
            distinctReader = command.ExecuteReader();
            int count = 0;
            while (distinctReader.Read())
            {
                // A NULL value becomes an empty string through DBNull.ToString.
                strValues.Add(distinctReader[sColumn].ToString());
                count = count + 1;
            }
            distinctReader.Close();
            return strValues;
        }

        /// <summary>
        /// Returns the distinct values of sColumn for one Holzart and Sorte, sorted ascending.
        /// These become the Stärke groups in WordVerdichtet.
        /// </summary>
        private List<string> sqlDifferentValuesS(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sHolzart, string sSorte)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            List<string> strValues = new List<string> { };
            if (sLos == "")
            {
                command.CommandText =
                "SELECT DISTINCT (" + sColumn + ")" + "FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart" +
                " AND Sorte = @Sorte ORDER BY " + sColumn + " ASC";
            }
            else
            {
                command.CommandText =
                "SELECT DISTINCT(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID"
                + " AND Los = @Los AND Holzart = @Holzart AND Sorte = @Sorte ORDER BY " + sColumn + " ASC";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", sHolzart);
            command.Parameters.AddWithValue("@Sorte", sSorte);
            SQLiteDataReader distinctReader;
            distinctReader = command.ExecuteReader();
            int count = 0;
            while (distinctReader.Read())
            {
                strValues.Add(distinctReader[sColumn].ToString());
                count = count + 1;
            }
            distinctReader.Close();
            return strValues;
        }

        /// <summary>
        /// Returns up to three of the most frequent values of sColumn among the rows of one Los and
        /// Polter, most frequent first. WordListe joins them with ", " for the Holzart, Sorte and
        /// Güte cells of a Mantel row. Unlike the other helpers, it filters by Los in every case.
        /// </summary>
        private List<string> sqlMostCommon(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string sPolter)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            List<string> strValues = new List<string> { };

            // Example: the values Fi, Fi, Fi, Bu, Ei, Ei, Ki give Fi (3), then Ei (2), then one of
            // the single values; SQLite picks which one.
            command.CommandText =
            "SELECT " + sColumn + ", COUNT(*) FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los" +
                " AND Polter = @Polter GROUP BY " + sColumn + " ORDER BY COUNT(*) DESC LIMIT 3";
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Los", sLos);
            command.Parameters.AddWithValue("@Polter", sPolter);

            SQLiteDataReader mcReader;
            mcReader = command.ExecuteReader();

            int count = 0;
            while (mcReader.Read())
            {
                strValues.Add(mcReader[sColumn].ToString());
                count = count + 1;
            }
            // If the grouped query yields nothing, a plain select with the same filter is tried,
            // and its first value, if any, is added.
            if (count == 0)
            {
                // The first reader is closed before a new command runs on the same connection.
                mcReader.Close();
                command = new SQLiteCommand(connection);
                command.CommandText =
                "SELECT " + sColumn + " FROM " + sTable + " WHERE Liste_ID = @ListeID AND Los = @Los" +
                                " AND Polter = @Polter";
                command.Parameters.AddWithValue("@ListeID", iListID);
                command.Parameters.AddWithValue("@Los", sLos);
                command.Parameters.AddWithValue("@Polter", sPolter);
                SQLiteDataReader distinctReader;
                distinctReader = command.ExecuteReader();
                if (distinctReader.Read())
                {
                    strValues.Add(distinctReader[sColumn].ToString());
                }
                distinctReader.Close();

            }
            mcReader.Close();
            return strValues;
        }

        /// <summary>
        /// Returns the distinct values of sColumn for one Holzart, used for the Sorte groups. There
        /// is no ORDER BY, so the order is whatever SQLite returns.
        /// </summary>
        private List<string> sqlDifferentValuesH(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos, string holzart)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            List<string> strValues = new List<string> { };
            if (sLos == "")
            {
                command.CommandText =
                "SELECT DISTINCT (" + sColumn + ")" + "FROM " + sTable + " WHERE Liste_ID = @ListeID AND Holzart = @Holzart";
            }
            else
            {
                command.CommandText =
                "SELECT DISTINCT(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID"
                + " AND Los = @Los AND Holzart = @Holzart";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            command.Parameters.AddWithValue("@Holzart", holzart);
            SQLiteDataReader distinctReader;
            distinctReader = command.ExecuteReader();
            int count = 0;
            while (distinctReader.Read())
            {
                strValues.Add(distinctReader[sColumn].ToString());
                count = count + 1;
            }
            distinctReader.Close();
            return strValues;
        }

        /// <summary>
        /// Returns the distinct values of sColumn over the list or one Los, unordered. It supplies
        /// the Los list in WordTeil and the Holzart groups in WordVerdichtet.
        /// </summary>
        private List<string> sqlDifferentValues(SQLiteConnection connection, long iListId, string sColumn, string sTable, string sLos)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            List<string> strValues = new List<string> { };
            if (sLos == "")
            {
                command.CommandText =
                "SELECT DISTINCT(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID";
            }
            else
            {
                command.CommandText =
                "SELECT DISTINCT(" + sColumn + ")" + " FROM " + sTable + " WHERE Liste_ID = @ListeID"
                + " AND Los = @Los";
                command.Parameters.AddWithValue("@Los", sLos);
            }
            command.Parameters.AddWithValue("@ListeID", iListID);
            SQLiteDataReader distinctReader;
            distinctReader = command.ExecuteReader();
            int count = 0;
            while (distinctReader.Read())
            {
                strValues.Add(distinctReader[sColumn].ToString());
                count = count + 1;
            }
            distinctReader.Close();
            return strValues;
        }

        /// <summary>
        /// Turns a mean diameter into a strength-class label for the Mantel rows. The diameter is
        /// rounded to a whole number. One digit gives "1". Two digits give the first digit plus "a"
        /// for a last digit of 0 to 4, or "b" for 5 to 9. A first digit above 5, or three or more
        /// digits, gives "6+". Examples: "34.6" gives 35 and then "3b", "20" gives "2a", "7" gives
        /// "1", "62" and "104" give "6+".
        /// </summary>
        private string GetStaerke(string strDurchmesser)
        {
            // The dot becomes a comma and the value is parsed in the current culture, so the
            // examples hold where the comma is the decimal separator, as in de-DE. An empty or
            // non-numeric string throws.
            strDurchmesser = strDurchmesser.Replace(".", ",");
            // Convert.ToInt16 rounds half to even, so 11.5 gives 12 and 12.5 also gives 12.
            Int16 iDurchmesser = Convert.ToInt16(Convert.ToDouble(strDurchmesser));
            //11.41 -> 11
            strDurchmesser = iDurchmesser.ToString();
            string finalChar = strDurchmesser.Substring(strDurchmesser.Length - 1);
            Int16 iFC = Convert.ToInt16(finalChar);

            if (iFC > 4)
            {
                finalChar = "b";
            }
            else
            {
                finalChar = "a";
            }

            // The length decides the class. For a length of 1 or of 3 and more, the a/b suffix
            // computed above is discarded.
            switch (strDurchmesser.Length)
            {
                case 1:
                    finalChar = "1";
                    break;
                case 2:
                    iFC = Convert.ToInt16(strDurchmesser.Substring(0, 1));
                    if (iFC > 5)
                    {
                        finalChar = "6+";
                    }
                    else
                    {
                        finalChar = iFC.ToString() + finalChar;
                    }
                    break;
                default:
                    finalChar = "6+";
                    break;
            }
            return finalChar;
        }
        /// <summary>
        /// Maps a database column name to the short German header shown in the Word tables.
        /// </summary>
        private String StringColumn(String sInput)
        {
            switch (sInput)
            {
                case "Nummer":
                    return "Nr.";
                case "Stueck":
                    return "Stück";
                case "Laenge":
                    return "Länge";
                case "Durchmesser":
                    return "Ø";
                case "Guete":
                    return "Güte";
                case "Staerke":
                    return "Stärke";
                case "Festmeter":
                    return "Fm³";
                case "RindenAbzug":
                    return "Rinde";
                case "Setzabzug":
                    return "%-";
                case "Hoehe":
                    return "Höhe";
                case "Raummeter":
                    return "Raum³";
                case "SumStueck":
                    return "StckGes.";
                case "AvgLaenge":
                    return "ØLänge";
                case "AvgDurchmesser":
                    return "ØDurch.";
                case "AvgFestmeter":
                    return "Øfm";
                case "MantelStueck":
                    return "Stck.Erf.";
                default:
                    // Any other name longer than 7 characters is cut to its first 5 plus "..", so
                    // "Nutzungsart" becomes "Nutzu..". "Holzart", with exactly 7 characters, stays
                    // whole.
                    if (sInput.Length>7)
                    {
                        return sInput.Substring(0,5)+"..";
                    }
                    return sInput;
            }
        }

        /// <summary>
        /// After a Yes to the confirmation, deletes the selected list and all its rows in the
        /// detail tables, Stichprobe included, then reloads the grids.
        /// </summary>
        private void listeLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgV_Listen.SelectedCells.Count > 0)
            {
                int selectedRowIndex = dgV_Listen.SelectedCells[0].RowIndex;

                // Cell 2 of dgV_Listen is the Name column, which the question shows.
                if (MessageBox.Show( "Liste '" + dgV_Listen.Rows[selectedRowIndex].Cells[2].Value + "' löschen?",
                    "Liste wirklich löschen?",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                iListID = Convert.ToInt64(dgV_Listen.Rows[selectedRowIndex].Cells[0].Value);
                txtListenID.Text = iListID.ToString();
                // These named queries delete by list id in the database itself, not in the
                // DataSets.
                this.stammTableAdapter.Delete_ListenID(iListID);
                this.gPSTableAdapter.Delete_Liste_ID(iListID);
                this.schichtholzTableAdapter.Delete_ListenID(iListID);
                this.ergebnisStichprobeTableAdapter.Delete_ListenID(iListID);
                this.listenTableAdapter.Delete_id(iListID);
                this.stichprobeTableAdapter.Delete_ListenID(iListID);

                // Update writes any pending changes of the in-memory tables before they are
                // refilled.
                this.listenTableAdapter.Update(this.holzlistenDataSet.Listen);

                this.stammTableAdapter.Update(this.DsStammholz.Stamm);
                this.schichtholzTableAdapter.Update(this.DsSchichtholz.Schichtholz);
                this.gPSTableAdapter.Update(this.lagerortDataSet.GPS);
                this.ergebnisStichprobeTableAdapter.Update(this.dsMantelErgebnis.ErgebnisStichprobe);

                // Listen is refilled, and the detail tables are reloaded for the current iListID.
                this.listenTableAdapter.Fill(this.holzlistenDataSet.Listen);
                this.stammTableAdapter.FillListID(this.DsStammholz.Stamm, iListID);
                this.gPSTableAdapter.Liste_OrderLosPolter(this.lagerortDataSet.GPS, iListID);
                this.schichtholzTableAdapter.ListID_LosPolter(this.DsSchichtholz.Schichtholz, iListID);
                this.ergebnisStichprobeTableAdapter.Fill(this.dsMantelErgebnis.ErgebnisStichprobe, iListID);
            }
        }

        private void dgVLagerorte_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gPSBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Imports one list from a semicolon-separated file. A "Liste" line names the list, and
        /// each "Table;name" line opens a section. The first row in a section that starts with
        /// "_id" is its header, and each row after it is inserted through that section's adapter.
        /// The new list's id replaces the source's Liste_ID in each inserted row.
        /// </summary>
        private void listeEinlesenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The value "empty" in PfadListen means no folder has been remembered yet, so the
            // dialog starts in the documents folder.
            if (Settings.Default.PfadListen == "empty")
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                openFileDialog1.InitialDirectory = Settings.Default.PfadListen;
            }
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strDateiQuelle = openFileDialog1.FileName;
                // The folder of the chosen file becomes the start folder of the next import.
                Settings.Default.PfadListen = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                Settings.Default.Save();
                Settings.Default.Reload();
                // The using block closes the file even when an insert throws.
                using (TextFieldParser csvReader = new TextFieldParser(strDateiQuelle))
                {
                    csvReader.TextFieldType = FieldType.Delimited;
                    csvReader.SetDelimiters(new string[] { ";" });
                    string sValue = "";
                    string sLine = "";
                    // Starts at 0 and is set by the Liste section. The rows of later sections
                    // carry this id.
                    Int64 iListId = 0;
                    // False until the current section's header row has been read.
                    bool bHeader = false;

                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();

                        // A "Liste" line keeps the list name from field 1 for the Listen insert
                        // and makes Liste the current section.
                        if (fieldData[0] == "Liste")
                        {
                            sValue = fieldData[1];
                            sLine = fieldData[0];
                            
                        }
                        // A "Table" line switches the section and waits again for that section's
                        // header.
                        if (fieldData[0] == "Table")
                        {
                            sLine = fieldData[1];
                            bHeader = false;
                        }
                        // Skip Header
                        if (bHeader == false)
                        {
                            // Rows before the header, and the header itself, are skipped. The
                            // header is recognised only by "_id" in field 0.
                            if (fieldData[0] == "_id")
                            {
                                bHeader = true;
                            }
                            continue;
                        }


                        // Sections other than the six named here are read and ignored.
                        switch (sLine)
                        {
                            case "Liste":
                                iListId = this.listenTableAdapter.Insert(
                                    sValue,
                                    fieldData[2],
                                    fieldData[3],
                                    fieldData[4],
                                    fieldData[5],
                                    fieldData[6],
                                    fieldData[7],
                                    fieldData[8],
                                    fieldData[9],
                                    Convert.ToDouble(fieldData[10].Replace(".", ",")),
                                    ConvertDecimal(fieldData[11]),
                                    ConvertDecimal(fieldData[12]),
                                    ConvertInt64(fieldData[13]),
                                    ConvertInt64(fieldData[14]),
                                    ConvertInt64(fieldData[15]),
                                    ConvertInt64(fieldData[16]),
                                    ConvertInt64(fieldData[17]));

                                // The id for all later sections is read from the first cell of the
                                // first grid row after the refill, replacing what Insert returned.
                                // This expects the new list to be the first row of the refilled
                                // grid.
                                this.listenTableAdapter.Fill(this.holzlistenDataSet.Listen);
                                iListId = Convert.ToInt64(dgV_Listen[0, 0].Value);

                                MessageBox.Show("Liste _id = "+ iListId.ToString());
                                break;
                            case "GPS":
                                // Fields 10 to 12 of the file are not read; the adapter gets 0 for
                                // each of them.
                                this.gPSTableAdapter.Insert(
                                    iListId,
                                    Convert.ToInt64(fieldData[2]),
                                    fieldData[3],
                                    fieldData[4],
                                    Convert.ToInt64(fieldData[5]),
                                    fieldData[6],
                                    fieldData[7],
                                    fieldData[8],
                                    fieldData[9],
                                    0,
                                    0,
                                    0,
                                    Convert.ToInt64(fieldData[13]));
                                break;
                            case "Stamm":
                                // A conversion error in this or a later section throws out of the
                                // handler, and the rows inserted before it stay in the database.
                                this.stammTableAdapter.Insert(
                                    iListId,
                                    Convert.ToInt64(fieldData[2]),
                                    Convert.ToInt64(fieldData[3]),
                                    Convert.ToDouble(fieldData[4].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[5].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[6].Replace(".", ",")),
                                    fieldData[7],
                                    fieldData[8],
                                    fieldData[9],
                                    Convert.ToInt64(fieldData[10]),
                                    Convert.ToInt64(fieldData[11]),
                                    fieldData[12],
                                    Convert.ToInt64(fieldData[13]),
                                    Convert.ToInt64(fieldData[14]),
                                    Convert.ToDouble(fieldData[15].Replace(".", ",")),
                                    Convert.ToInt64(fieldData[16]),
                                    Convert.ToInt64(fieldData[17]));
                                break;
                            case "Schichtholz":
                                this.schichtholzTableAdapter.Insert(
                                    iListId,
                                    Convert.ToDouble(fieldData[2].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[3].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[4].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[5].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[6].Replace(".", ",")),
                                    fieldData[7],
                                    fieldData[8],
                                    fieldData[9],
                                    Convert.ToInt64(fieldData[10]),
                                    Convert.ToInt64(fieldData[11]),
                                    fieldData[12],
                                    Convert.ToInt64(fieldData[13]),
                                    Convert.ToInt64(fieldData[14]),
                                    Convert.ToInt64(fieldData[15]),
                                    Convert.ToDouble(fieldData[16].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[17].Replace(".", ",")));
                                break;
                            case "ErgebnisStichprobe":
                                this.ergebnisStichprobeTableAdapter.Insert(
                                    iListId,
                                    Convert.ToInt64(fieldData[2]),
                                    Convert.ToInt64(fieldData[3]),
                                    Convert.ToDouble(fieldData[4].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[5].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[6].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[7].Replace(".", ",")),
                                    Convert.ToInt64(fieldData[8]),
                                    Convert.ToInt64(fieldData[9]),
                                    Convert.ToInt64(fieldData[10]),
                                    Convert.ToInt64(fieldData[11]),
                                    Convert.ToInt64(fieldData[12]));
                                break;
                            case "Stichprobe":
                                // The Stichprobe rows feed sqlMostCommon, which the export uses
                                // for the Holzart, Sorte and Güte cells of each Mantel row.
                                this.stichprobeTableAdapter.Insert(
                                    iListId,
                                    Convert.ToInt64(fieldData[2]),
                                    Convert.ToDouble(fieldData[3].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[4].Replace(".", ",")),
                                    Convert.ToDouble(fieldData[5].Replace(".", ",")),
                                    fieldData[6],
                                    fieldData[7],
                                    fieldData[8],
                                    Convert.ToInt64(fieldData[9]),
                                    Convert.ToInt64(fieldData[10]),
                                    fieldData[11],
                                    Convert.ToDouble(fieldData[12].Replace(".", ",")),
                                    Convert.ToInt64(fieldData[13]));
                                break;
                            default:
                                break;
                        }
                        
                    }
                    // If the file's last section had a header, the first list row is selected and
                    // its details are loaded, as in DgV_Listen_CellClick.
                    if (bHeader == true)
                    {
                        this.dgV_Listen.CurrentCell = this.dgV_Listen.Rows[0].Cells[0];
                        iListID = Convert.ToInt64(dgV_Listen.Rows[0].Cells[0].Value);
                        txtListenID.Text = iListID.ToString();
                        this.stammTableAdapter.ListID_LosPolter(this.DsStammholz.Stamm, iListID);
                        this.gPSTableAdapter.Liste_OrderLosPolter(this.lagerortDataSet.GPS, iListID);
                        this.schichtholzTableAdapter.ListID_LosPolter(this.DsSchichtholz.Schichtholz, iListID);
                        this.ergebnisStichprobeTableAdapter.Fill(this.dsMantelErgebnis.ErgebnisStichprobe, iListID);
                    }

                }
            }
        }

        private void dgV_Listen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        // Holzliste als Word-Dokument ausgeben
        private void holzlisteWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a chosen list, nothing is written.
            if (iListID == -1)
            {
                MessageBox.Show("Keine Liste gewählt", "Holzliste Word");
                return;
            }
            // Ohne eigenen Speicherort liegt das Dokument im Ordner, in dem die Dialoge beginnen.
            string sPfad = Settings.Default.PfadWord;
            if (sPfad == "")
            {
                sPfad = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // Example: list 17 with an empty PfadWord is written as Holzliste_17.docx in the
            // documents folder. Each export of a list uses the same name.
            string strDatei = Path.Combine(sPfad, "Holzliste_" + iListID.ToString() + ".docx");

            // The stored connection string opens a separate connection for the summing queries.
            // The document is saved when the using block disposes it, before the message below.
            using (SQLiteConnection connection = new SQLiteConnection(Settings.Default.DatabasePathandName))
            using (WordprocessingDocument document = WordprocessingDocument.Create(strDatei, WordprocessingDocumentType.Document))
            {
                connection.Open();
                // The sectionProperties object is filled now, but it is appended after all
                // content.
                MainDocumentPart mainPart = document.AddMainDocumentPart();
                W.Body body = new W.Body();
                mainPart.Document = new W.Document(body);
                W.SectionProperties sectionProperties = new W.SectionProperties();
                // The header part is added only for a non-empty Kopfzeile setting, and it is
                // linked in the section properties as the default header.
                if (Settings.Default.Kopfzeile != "")
                {
                    HeaderPart headerPart = mainPart.AddNewPart<HeaderPart>();
                    headerPart.Header = new W.Header(WordAbsatz(Settings.Default.Kopfzeile, false));
                    sectionProperties.Append(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = mainPart.GetIdOfPart(headerPart) });
                }

                // Kopfdaten aus der Zeile der gewählten Liste
                foreach (DataRow row in holzlistenDataSet.Listen.Rows)
                {
                    // The header data come from the in-memory Listen table, matched by _id.
                    if (Convert.ToInt64(row["_id"]) != iListID)
                    {
                        continue;
                    }
                    body.Append(WordAbsatz("Holzliste: " + row["Holzliste"], true));
                    body.Append(WordAbsatz("Name: " + row["Name"], false));
                    // A NULL Datum prints as an empty date. GetDateString does the conversion.
                    body.Append(WordAbsatz("Datum: " + GetDateString(row.IsNull("Datum") ? null : row["Datum"].ToString()), false));
                    // With AlleKopfdaten set, seven more fields follow, each as "Name: value".
                    if (Settings.Default.AlleKopfdaten)
                    {
                        foreach (string sColumn in new string[] { "Strasse", "Ort", "Revier", "Forstamt", "Abteilung", "Lagerplatz", "Zusatztext" })
                        {
                            body.Append(WordAbsatz(sColumn + ": " + row[sColumn], false));
                        }
                    }
                }

                // Each part is written only when its in-memory table has rows, that is, when the
                // detail fill found records for this list.
                if (DsStammholz.Stamm.Rows.Count > 0)
                {
                    WordTeil(body, connection, "Stammholz", "Stamm", dgVStammholz, iAStamm, "Stueck");
                }
                if (DsSchichtholz.Schichtholz.Rows.Count > 0)
                {
                    WordTeil(body, connection, "Schichtholz", "Schichtholz", dgVSchicht, iASchicht, "Raummeter");
                }
                if (dsMantelErgebnis.ErgebnisStichprobe.Rows.Count > 0)
                {
                    WordTeil(body, connection, "Mantelmessung", "ErgebnisStichprobe", dgVMantel, iAMantel, "SumStueck");
                }
                // The section properties go last, because OOXML expects sectPr as the final child
                // of the body.
                body.Append(sectionProperties);
            }
            MessageBox.Show("Gespeichert:\n" + strDatei, "Holzliste Word");
        }

        /// <summary>
        /// Writes one part of the document; with "Ausgabe Losweise" once per Los under its heading.
        /// sMenge is the column summed beside Festmeter.
        /// </summary>
        private void WordTeil(W.Body body, SQLiteConnection connection, string sTitel, string sTable, DataGridView grid, int[] spalten, string sMenge)
        {
            body.Append(WordAbsatz(sTitel, true));
            // A single empty Los means one table for the whole list, with no Los heading.
            List<string> lose = new List<string> { "" };
            if (Settings.Default.Losweise)
            {
                // With Losweise set, the Lose come unordered from the database table, and each
                // gets a bold "Los n" heading.
                lose = sqlDifferentValues(connection, iListID, "Los", sTable, "");
            }
            foreach (string sLos in lose)
            {
                // The empty Los of the non-Losweise case gets no heading.
                if (sLos != "")
                {
                    body.Append(WordAbsatz("Los " + sLos, true));
                }
                // The Mantel part is always a list of its rows.
                if (Settings.Default.Verdichtet && sTable != "ErgebnisStichprobe")
                {
                    body.Append(WordVerdichtet(connection, sTable, sMenge, sLos));
                }
                else
                {
                    // The unverdichtet output lists each grid record of the Los.
                    body.Append(WordListe(connection, sTable, grid, spalten, sMenge, sLos));
                }
            }
        }

        /// <summary>
        /// One table row per grid row of the Los, then the sums of sMenge and Festmeter
        /// (for Mantelmessung also of MantelStueck).
        /// </summary>
        private W.Table WordListe(SQLiteConnection connection, string sTable, DataGridView grid, int[] spalten, string sMenge, string sLos)
        {
            // The Mantel part gets four extra cells per row: the most common Holzart, Sorte and
            // Güte from Stichprobe for that Los and Polter, and the Stärke class from
            // AvgDurchmesser.
            bool bMantel = sTable == "ErgebnisStichprobe";
            List<string> kopf = new List<string>();
            foreach (int i in spalten)
            {
                // The headers come from the bound column names through StringColumn, so they
                // follow the order of spalten.
                kopf.Add(StringColumn(grid.Columns[i].DataPropertyName));
            }
            if (bMantel)
            {
                kopf.AddRange(new string[] { "Holzart", "Sorte", "Güte", "Stärke" });
            }
            W.Table table = WordTabelle(kopf);
            // The rows are read from the grid, that is, from what is loaded for iListID, while the
            // sums below are queried from the database.
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Cell 2 is the Los column in all three grids, cell 3 the Polter.
                if (row.IsNewRow || (sLos != "" && Convert.ToString(row.Cells[2].Value) != sLos))
                {
                    continue;
                }
                List<string> werte = new List<string>();
                foreach (int i in spalten)
                {
                    werte.Add(Convert.ToString(row.Cells[i].Value));
                }
                if (bMantel)
                {
                    foreach (string sColumn in new string[] { "Holzart", "Sorte", "Guete" })
                    {
                        // Cells 2 and 3 of the Mantel grid give the Los and Polter for the lookup
                        // in Stichprobe. With no match, the joined cell stays empty.
                        werte.Add(String.Join(", ", sqlMostCommon(connection, iListID, sColumn, "Stichprobe", Convert.ToString(row.Cells[2].Value), Convert.ToString(row.Cells[3].Value))));
                    }
                    // Cell 8 is AvgDurchmesser.
                    werte.Add(GetStaerke(Convert.ToString(row.Cells[8].Value)));
                }
                // The row is written without bold; only the header row is bold.
                WordZeile(table, werte, false);
            }
            List<string> summe = new List<string>();
            foreach (int i in spalten)
            {
                string sColumn = grid.Columns[i].DataPropertyName;
                // Only sMenge, Festmeter and, for Mantel, MantelStueck get sums. For Stammholz,
                // for example, the sums land under Stück at position 3 and Fm³ at position 9 of
                // the eleven cells.
                if (sColumn == sMenge || sColumn == "Festmeter" || (bMantel && sColumn == "MantelStueck"))
                {
                    summe.Add(WordZahl(sColumn, Summe(connection, iListID, sColumn, sTable, sLos)));
                }
                else
                {
                    summe.Add("");
                }
            }
            // Position 0 holds Holzart for Stamm and Schicht, and Los for Mantel. None of these is
            // summed, so the label overwrites no total.
            summe[0] = "Summe";
            // For Mantel the sum row has 8 cells against 12 headers, so four empty cells make it
            // as wide as the header.
            for (int i = summe.Count; i < kopf.Count; i++)
            {
                summe.Add("");
            }
            WordZeile(table, summe, false);
            return table;
        }

        /// <summary>
        /// Holzart | Sorte | Stärke | Güte | sMenge | Fm³, with a sum row after each Stärke, Sorte
        /// and Holzart and one for the whole list or Los.
        /// </summary>
        private W.Table WordVerdichtet(SQLiteConnection connection, string sTable, string sMenge, string sLos)
        {
            // The header has six cells, matching the four labels and the two sums that Zeile
            // writes.
            W.Table table = WordTabelle(new List<string> { "Holzart", "Sorte", "Stärke", "Güte", StringColumn(sMenge), StringColumn("Festmeter") });
            // One row: its first four cells, then the sums of sMenge and Festmeter that summe gives.
            void Zeile(Func<string, object> summe, params string[] zellen)
            {
                // The collection initializer appends the two formatted sums after the four label
                // cells.
                WordZeile(table, new List<string>(zellen) { WordZahl(sMenge, summe(sMenge)), WordZahl("Festmeter", summe("Festmeter")) }, false);
            }
            // Example with one Holzart Fi, Sorte L, Stärke 2a and Güten B and C. The rows are
            // Fi|L|2a|B, Fi|L|2a|C, Fi|L|2a|Summe, Fi|L|Summe|, Fi|Summe|| and then Summe|||, each
            // followed by its two sums.
            foreach (string sHolzart in sqlDifferentValues(connection, iListID, "Holzart", sTable, sLos))
            {
                foreach (string sSorte in sqlDifferentValuesH(connection, iListID, "Sorte", sTable, sLos, sHolzart))
                {
                    foreach (string sStaerke in sqlDifferentValuesS(connection, iListID, "Staerke", sTable, sLos, sHolzart, sSorte))
                    {
                        foreach (string sGuete in sqlDifferentValuesG(connection, iListID, "Guete", sTable, sLos, sHolzart, sSorte, sStaerke))
                        {
                            // Each printed row runs two SUM queries, one for sMenge and one for
                            // Festmeter, through the lambda passed to Zeile.
                            Zeile(s => SummeS(connection, iListID, s, sTable, sLos, sHolzart, sSorte, sStaerke, sGuete), sHolzart, sSorte, sStaerke, sGuete);
                        }
                        // The Stärke subtotal comes after all Güte rows of that Stärke.
                        Zeile(s => SummeS(connection, iListID, s, sTable, sLos, sHolzart, sSorte, sStaerke), sHolzart, sSorte, sStaerke, "Summe");
                    }
                    Zeile(s => SummeS(connection, iListID, s, sTable, sLos, sHolzart, sSorte), sHolzart, sSorte, "Summe", "");
                }
                Zeile(s => SummeH(connection, iListID, s, sTable, sLos, sHolzart), sHolzart, "Summe", "", "");
            }
            // Closing row for the whole list or the current Los.
            Zeile(s => Summe(connection, iListID, s, sTable, sLos), "Summe", "", "", "");
            return table;
        }

        /// <summary>
        /// Festmeter and Raummeter with two decimals in German notation, other values as they are;
        /// a sum over no rows (DBNull) stays empty.
        /// </summary>
        private string WordZahl(string sColumn, object value)
        {
            // Examples: a Festmeter sum of 3.5 prints "3,50" and 1234.567 prints "1234,57", with
            // no group separator. A Stueck sum of 42 prints "42".
            if (value is DBNull || (sColumn != "Festmeter" && sColumn != "Raummeter"))
            {
                return Convert.ToString(value);
            }
            return Convert.ToDouble(value).ToString("0.00", CultureInfo.GetCultureInfo("de-DE"));
        }

        private W.Paragraph WordAbsatz(string sText, bool bFett)
        {
            // Preserve keeps leading, trailing and repeated spaces, which Word would otherwise
            // collapse.
            W.Run run = new W.Run(new W.Text(sText) { Space = SpaceProcessingModeValues.Preserve });
            if (bFett)
            {
                // Run properties must come before the text in a run, hence PrependChild.
                run.PrependChild(new W.RunProperties(new W.Bold()));
            }
            return new W.Paragraph(run);
        }

        private void WordZeile(W.Table table, List<string> werte, bool bFett)
        {
            W.TableRow tableRow = new W.TableRow();
            foreach (string sWert in werte)
            {
                // A table cell needs at least one paragraph, and WordAbsatz supplies one even for
                // an empty value.
                tableRow.Append(new W.TableCell(WordAbsatz(sWert, bFett)));
            }
            table.Append(tableRow);
        }

        /// <summary>
        /// A table with borders and a bold header row.
        /// </summary>
        private W.Table WordTabelle(List<string> kopf)
        {
            // Border size is given in eighths of a point, so 4 gives single lines half a point
            // wide.
            W.Table table = new W.Table(new W.TableProperties(new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
            // One grid column per header cell, with no widths. Rows added later should have the
            // same number of cells.
            W.TableGrid grid = new W.TableGrid();
            foreach (string sKopf in kopf)
            {
                grid.Append(new W.GridColumn());
            }
            table.Append(grid);
            WordZeile(table, kopf, true);
            return table;
        }

        private void verdichtetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the check mark and stores it; WordTeil reads the setting at the next export.
            verdichtetToolStripMenuItem.Checked = !verdichtetToolStripMenuItem.Checked;
            Settings.Default.Verdichtet = verdichtetToolStripMenuItem.Checked;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        private void alleKopfdatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same for the header data. With it set, the export adds Strasse through Zusatztext
            // after Holzliste, Name and Datum.
            alleKopfdatenToolStripMenuItem.Checked = !alleKopfdatenToolStripMenuItem.Checked;
            Settings.Default.AlleKopfdaten =alleKopfdatenToolStripMenuItem.Checked;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        private void kopfzeileDokumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel. Empty input leaves the Kopfzeile
            // unchanged, so the header cannot be cleared through this dialog.
            string value = Microsoft.VisualBasic.Interaction.InputBox("Zeile eingeben \n( max.75 Zeichen) ", "Kopfzeile", Properties.Settings.Default.Kopfzeile, -1, -1);
            if (value.Length > 0)
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Longer input is cut to 75 characters; an 80-character line keeps its first 75.
                if (value.Length > 75)
                {
                    value = value.Substring(0, 75);
                }
                Properties.Settings.Default.Kopfzeile = value;
                Settings.Default.Save();
                Settings.Default.Reload();
            }
        }

        /// <summary>
        /// Reads the stored Datum as seconds since the start of 1970 and formats it. Null gives "",
        /// and a value below 1000 gives "-".
        /// </summary>
        private string GetDateString(string value)
        {
            if (value==null)
            {
                return "";
            }
            // Parsed with the current culture; a non-numeric string throws.
            double varDate = Convert.ToDouble(value);
            if (varDate<1000)
            {
                return "-";
            }
            // No time-zone conversion is done, so the result is the UTC time of the stamp. For
            // example, 86400 gives midnight on the second day of 1970.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            start = start.AddSeconds(varDate);
            // In a .NET format the "/" stands for the culture's date separator, so de-DE prints
            // dots.
            string format = "dd/MM/yyyy HH:mm:ss";
            return start.ToString(format);
        }

        private void ausgabeLosweiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the Losweise choice that WordTeil reads at the next export.
            ausgabeLosweiseToolStripMenuItem.Checked =!ausgabeLosweiseToolStripMenuItem.Checked;
            Settings.Default.Losweise = ausgabeLosweiseToolStripMenuItem.Checked;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exits only after a Yes.
            if (MessageBox.Show("Programm beenden?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void speicherortWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the current folder first; the InputBox then offers it for editing.
            MessageBox.Show(Properties.Settings.Default.PfadWord, "Speicherort Holzliste");
            string value = Microsoft.VisualBasic.Interaction.InputBox("Pfad eingeben \nz.B. Pfad aus Explorer kopieren ", "Speicherort Word", Properties.Settings.Default.PfadWord, -1, -1);
            // An empty answer, which Cancel also gives, keeps the old folder. The path is not
            // checked here, so a missing folder only fails when the export creates the document.
            if (value.Length > 0)
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                Properties.Settings.Default.PfadWord = value;
                Settings.Default.Save();
                Settings.Default.Reload();
            }

        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Shows the version of the entry assembly and the creation date of its file, in the
            // local short date format.
            Assembly assembly = Assembly.GetEntryAssembly();
            System.Version build = assembly.GetName().Version;
            System.Version build2 = Assembly.GetExecutingAssembly().GetName().Version;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(assembly.Location);

            string date = fileInfo.CreationTime.ToShortDateString();
            MessageBox.Show("Version\n" + build.ToString() + "\nvom. " + date, "ForstAS to Word");
        }

        private void hilfeAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is expected beside the executable, and its file name contains a space.
            string sHilfe = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Bedienung ForstAStoWord.pdf");
            // Mono's shell execute does not hand a document on to the desktop's opener.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The path is quoted because xdg-open receives it as one argument string, and the
                // file name has a space.
                Process.Start("xdg-open", "\"" + sHilfe + "\"");
            }
            else
            {
                Process.Start(sHilfe);
            }
        }

        private void datenbankPfadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the stored connection string, including its prefix.
            MessageBox.Show("Speicherort\n"+Properties.Settings.Default.DatabasePathandName);
        }

        private void dgVSchicht_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void listenBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
