namespace ForstAStoWord
{
    partial class frmForstAStoWord
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForstAStoWord));
            this.mnuTop = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgabeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holzlisteWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgabeLosweiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verdichtetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleKopfdatenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopfzeileDokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speicherortWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeEinlesenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankPfadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgV_Listen = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holzlisteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strasseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.revierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forstamtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abteilungDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lagerplatzDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zusatztextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kubaturDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nummerHighDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stueckzahlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.konvertiertDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bearbeitetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listenartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regionIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bSListen = new System.Windows.Forms.BindingSource(this.components);
            this.holzlistenDataSet = new ForstAStoWord.HolzlistenDataSet();
            this.lblListen = new System.Windows.Forms.Label();
            this.lblLagerort = new System.Windows.Forms.Label();
            this.dgVLagerorte = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listeIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.losDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.polterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laengeGPSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breiteGPSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.erfassungsartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gPSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lagerortDataSet = new ForstAStoWord.LagerortDataSet();
            this.dgVStammholz = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listeIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.losDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.polterDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nummerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stueckDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laengeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durchmesserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.festmeterDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holzartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gueteDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sorteDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staerkeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nutzungsartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.einschlagtypDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rindenAbzugDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.klammerstammDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aufnahmeartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSStammholz = new System.Windows.Forms.BindingSource(this.components);
            this.DsStammholz = new ForstAStoWord.StammDataSet();
            this.lblStammholz = new System.Windows.Forms.Label();
            this.dgVSchicht = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listeIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.losDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.polterDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breiteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hoeheDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laengeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raummeterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raummeterRestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holzartDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gueteDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sorteDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staerkeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nutzungsartDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.einschlagtypDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setzabzugDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Faktor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSSchhichtholz = new System.Windows.Forms.BindingSource(this.components);
            this.DsSchichtholz = new ForstAStoWord.HolzlistenDataSet2();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtListenID = new System.Windows.Forms.TextBox();
            this.dgVMantel = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Festmeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumStueck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MantelStueck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgLaenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgDurchmesser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgFestmeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aufnahmeart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSErgebnisMantel = new System.Windows.Forms.BindingSource(this.components);
            this.dsMantelErgebnis = new ForstAStoWord.DsMantelErgebnis();
            this.lblMantel = new System.Windows.Forms.Label();
            this.pBMantel = new System.Windows.Forms.PictureBox();
            this.pBSchicht = new System.Windows.Forms.PictureBox();
            this.pBStammholz = new System.Windows.Forms.PictureBox();
            this.listenTableAdapter = new ForstAStoWord.HolzlistenDataSetTableAdapters.ListenTableAdapter();
            this.ergebnisStichprobeTableAdapter = new ForstAStoWord.DsMantelErgebnisTableAdapters.ErgebnisStichprobeTableAdapter();
            this.gPSTableAdapter = new ForstAStoWord.LagerortDataSetTableAdapters.GPSTableAdapter();
            this.gpsTableAdapter1 = new ForstAStoWord.LagerortDataSetTableAdapters.GPSTableAdapter();
            this.gpsTableAdapter2 = new ForstAStoWord.LagerortDataSetTableAdapters.GPSTableAdapter();
            this.stammTableAdapter = new ForstAStoWord.StammDataSetTableAdapters.StammTableAdapter();
            this.schichtholzTableAdapter = new ForstAStoWord.HolzlistenDataSet2TableAdapters.SchichtholzTableAdapter();
            this.mnuTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgV_Listen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.holzlistenDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVLagerorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lagerortDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVStammholz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSStammholz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DsStammholz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVSchicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSSchhichtholz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DsSchichtholz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVMantel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSErgebnisMantel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantelErgebnis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMantel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSchicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBStammholz)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuTop
            // 
            this.mnuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.ausgabeToolStripMenuItem,
            this.listeToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.mnuTop.Location = new System.Drawing.Point(0, 0);
            this.mnuTop.Name = "mnuTop";
            this.mnuTop.Size = new System.Drawing.Size(1128, 29);
            this.mnuTop.TabIndex = 0;
            this.mnuTop.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankSuchenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(58, 25);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // datenbankSuchenToolStripMenuItem
            // 
            this.datenbankSuchenToolStripMenuItem.Name = "datenbankSuchenToolStripMenuItem";
            this.datenbankSuchenToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.datenbankSuchenToolStripMenuItem.Text = "Datenbank suchen";
            this.datenbankSuchenToolStripMenuItem.Click += new System.EventHandler(this.datenbankSuchenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // ausgabeToolStripMenuItem
            // 
            this.ausgabeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.holzlisteWordToolStripMenuItem,
            this.ausgabeLosweiseToolStripMenuItem,
            this.verdichtetToolStripMenuItem,
            this.alleKopfdatenToolStripMenuItem,
            this.kopfzeileDokumentToolStripMenuItem,
            this.speicherortWordToolStripMenuItem});
            this.ausgabeToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ausgabeToolStripMenuItem.Name = "ausgabeToolStripMenuItem";
            this.ausgabeToolStripMenuItem.Size = new System.Drawing.Size(82, 25);
            this.ausgabeToolStripMenuItem.Text = "Ausgabe";
            // 
            // holzlisteWordToolStripMenuItem
            // 
            this.holzlisteWordToolStripMenuItem.Name = "holzlisteWordToolStripMenuItem";
            this.holzlisteWordToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.holzlisteWordToolStripMenuItem.Text = "Holzliste Word";
            this.holzlisteWordToolStripMenuItem.Click += new System.EventHandler(this.holzlisteWordToolStripMenuItem_Click);
            // 
            // ausgabeLosweiseToolStripMenuItem
            // 
            this.ausgabeLosweiseToolStripMenuItem.Checked = true;
            this.ausgabeLosweiseToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ausgabeLosweiseToolStripMenuItem.Name = "ausgabeLosweiseToolStripMenuItem";
            this.ausgabeLosweiseToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.ausgabeLosweiseToolStripMenuItem.Text = "Ausgabe Losweise";
            this.ausgabeLosweiseToolStripMenuItem.Click += new System.EventHandler(this.ausgabeLosweiseToolStripMenuItem_Click);
            // 
            // verdichtetToolStripMenuItem
            // 
            this.verdichtetToolStripMenuItem.Checked = true;
            this.verdichtetToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.verdichtetToolStripMenuItem.Name = "verdichtetToolStripMenuItem";
            this.verdichtetToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.verdichtetToolStripMenuItem.Text = "Verdichtet";
            this.verdichtetToolStripMenuItem.Click += new System.EventHandler(this.verdichtetToolStripMenuItem_Click);
            // 
            // alleKopfdatenToolStripMenuItem
            // 
            this.alleKopfdatenToolStripMenuItem.Checked = true;
            this.alleKopfdatenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alleKopfdatenToolStripMenuItem.Name = "alleKopfdatenToolStripMenuItem";
            this.alleKopfdatenToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.alleKopfdatenToolStripMenuItem.Text = "Alle Kopfdaten";
            this.alleKopfdatenToolStripMenuItem.Click += new System.EventHandler(this.alleKopfdatenToolStripMenuItem_Click);
            // 
            // kopfzeileDokumentToolStripMenuItem
            // 
            this.kopfzeileDokumentToolStripMenuItem.Name = "kopfzeileDokumentToolStripMenuItem";
            this.kopfzeileDokumentToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.kopfzeileDokumentToolStripMenuItem.Text = "Kopfzeile Dokument";
            this.kopfzeileDokumentToolStripMenuItem.Click += new System.EventHandler(this.kopfzeileDokumentToolStripMenuItem_Click);
            // 
            // speicherortWordToolStripMenuItem
            // 
            this.speicherortWordToolStripMenuItem.Name = "speicherortWordToolStripMenuItem";
            this.speicherortWordToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.speicherortWordToolStripMenuItem.Text = "Speicherort Word";
            this.speicherortWordToolStripMenuItem.Click += new System.EventHandler(this.speicherortWordToolStripMenuItem_Click);
            // 
            // listeToolStripMenuItem
            // 
            this.listeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listeLöschenToolStripMenuItem,
            this.listeEinlesenToolStripMenuItem1});
            this.listeToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.listeToolStripMenuItem.Name = "listeToolStripMenuItem";
            this.listeToolStripMenuItem.Size = new System.Drawing.Size(54, 25);
            this.listeToolStripMenuItem.Text = "Liste";
            // 
            // listeLöschenToolStripMenuItem
            // 
            this.listeLöschenToolStripMenuItem.Name = "listeLöschenToolStripMenuItem";
            this.listeLöschenToolStripMenuItem.Size = new System.Drawing.Size(173, 26);
            this.listeLöschenToolStripMenuItem.Text = "Liste Löschen";
            this.listeLöschenToolStripMenuItem.Click += new System.EventHandler(this.listeLöschenToolStripMenuItem_Click);
            // 
            // listeEinlesenToolStripMenuItem1
            // 
            this.listeEinlesenToolStripMenuItem1.Name = "listeEinlesenToolStripMenuItem1";
            this.listeEinlesenToolStripMenuItem1.Size = new System.Drawing.Size(173, 26);
            this.listeEinlesenToolStripMenuItem1.Text = "Liste einlesen";
            this.listeEinlesenToolStripMenuItem1.Click += new System.EventHandler(this.listeEinlesenToolStripMenuItem1_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.hilfeAnzeigenToolStripMenuItem,
            this.datenbankPfadToolStripMenuItem});
            this.hilfeToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(54, 25);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.versionToolStripMenuItem.Text = "Version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // hilfeAnzeigenToolStripMenuItem
            // 
            this.hilfeAnzeigenToolStripMenuItem.Name = "hilfeAnzeigenToolStripMenuItem";
            this.hilfeAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.hilfeAnzeigenToolStripMenuItem.Text = "Hilfe anzeigen";
            this.hilfeAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.hilfeAnzeigenToolStripMenuItem_Click);
            // 
            // datenbankPfadToolStripMenuItem
            // 
            this.datenbankPfadToolStripMenuItem.Name = "datenbankPfadToolStripMenuItem";
            this.datenbankPfadToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.datenbankPfadToolStripMenuItem.Text = "Datenbank Speicherort";
            this.datenbankPfadToolStripMenuItem.Click += new System.EventHandler(this.datenbankPfadToolStripMenuItem_Click);
            // 
            // dgV_Listen
            // 
            this.dgV_Listen.AutoGenerateColumns = false;
            this.dgV_Listen.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgV_Listen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgV_Listen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.holzlisteDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.strasseDataGridViewTextBoxColumn,
            this.ortDataGridViewTextBoxColumn,
            this.revierDataGridViewTextBoxColumn,
            this.forstamtDataGridViewTextBoxColumn,
            this.abteilungDataGridViewTextBoxColumn,
            this.lagerplatzDataGridViewTextBoxColumn,
            this.zusatztextDataGridViewTextBoxColumn,
            this.kubaturDataGridViewTextBoxColumn,
            this.nummerHighDataGridViewTextBoxColumn,
            this.stueckzahlDataGridViewTextBoxColumn,
            this.datumDataGridViewTextBoxColumn,
            this.konvertiertDataGridViewTextBoxColumn,
            this.bearbeitetDataGridViewTextBoxColumn,
            this.listenartDataGridViewTextBoxColumn,
            this.regionIDDataGridViewTextBoxColumn});
            this.dgV_Listen.DataSource = this.listenBindingSource;
            this.dgV_Listen.Location = new System.Drawing.Point(12, 56);
            this.dgV_Listen.Name = "dgV_Listen";
            this.dgV_Listen.Size = new System.Drawing.Size(533, 150);
            this.dgV_Listen.TabIndex = 1;
            this.dgV_Listen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgV_Listen_CellContentClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "_id";
            this.idDataGridViewTextBoxColumn.HeaderText = "_id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            // 
            // holzlisteDataGridViewTextBoxColumn
            // 
            this.holzlisteDataGridViewTextBoxColumn.DataPropertyName = "Holzliste";
            this.holzlisteDataGridViewTextBoxColumn.HeaderText = "Holzliste";
            this.holzlisteDataGridViewTextBoxColumn.Name = "holzlisteDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // strasseDataGridViewTextBoxColumn
            // 
            this.strasseDataGridViewTextBoxColumn.DataPropertyName = "Strasse";
            this.strasseDataGridViewTextBoxColumn.HeaderText = "Strasse";
            this.strasseDataGridViewTextBoxColumn.Name = "strasseDataGridViewTextBoxColumn";
            // 
            // ortDataGridViewTextBoxColumn
            // 
            this.ortDataGridViewTextBoxColumn.DataPropertyName = "Ort";
            this.ortDataGridViewTextBoxColumn.HeaderText = "Ort";
            this.ortDataGridViewTextBoxColumn.Name = "ortDataGridViewTextBoxColumn";
            // 
            // revierDataGridViewTextBoxColumn
            // 
            this.revierDataGridViewTextBoxColumn.DataPropertyName = "Revier";
            this.revierDataGridViewTextBoxColumn.HeaderText = "Revier";
            this.revierDataGridViewTextBoxColumn.Name = "revierDataGridViewTextBoxColumn";
            // 
            // forstamtDataGridViewTextBoxColumn
            // 
            this.forstamtDataGridViewTextBoxColumn.DataPropertyName = "Forstamt";
            this.forstamtDataGridViewTextBoxColumn.HeaderText = "Forstamt";
            this.forstamtDataGridViewTextBoxColumn.Name = "forstamtDataGridViewTextBoxColumn";
            // 
            // abteilungDataGridViewTextBoxColumn
            // 
            this.abteilungDataGridViewTextBoxColumn.DataPropertyName = "Abteilung";
            this.abteilungDataGridViewTextBoxColumn.HeaderText = "Abteilung";
            this.abteilungDataGridViewTextBoxColumn.Name = "abteilungDataGridViewTextBoxColumn";
            // 
            // lagerplatzDataGridViewTextBoxColumn
            // 
            this.lagerplatzDataGridViewTextBoxColumn.DataPropertyName = "Lagerplatz";
            this.lagerplatzDataGridViewTextBoxColumn.HeaderText = "Lagerplatz";
            this.lagerplatzDataGridViewTextBoxColumn.Name = "lagerplatzDataGridViewTextBoxColumn";
            // 
            // zusatztextDataGridViewTextBoxColumn
            // 
            this.zusatztextDataGridViewTextBoxColumn.DataPropertyName = "Zusatztext";
            this.zusatztextDataGridViewTextBoxColumn.HeaderText = "Zusatztext";
            this.zusatztextDataGridViewTextBoxColumn.Name = "zusatztextDataGridViewTextBoxColumn";
            // 
            // kubaturDataGridViewTextBoxColumn
            // 
            this.kubaturDataGridViewTextBoxColumn.DataPropertyName = "Kubatur";
            this.kubaturDataGridViewTextBoxColumn.HeaderText = "Kubatur";
            this.kubaturDataGridViewTextBoxColumn.Name = "kubaturDataGridViewTextBoxColumn";
            // 
            // nummerHighDataGridViewTextBoxColumn
            // 
            this.nummerHighDataGridViewTextBoxColumn.DataPropertyName = "NummerHigh";
            this.nummerHighDataGridViewTextBoxColumn.HeaderText = "NummerHigh";
            this.nummerHighDataGridViewTextBoxColumn.Name = "nummerHighDataGridViewTextBoxColumn";
            // 
            // stueckzahlDataGridViewTextBoxColumn
            // 
            this.stueckzahlDataGridViewTextBoxColumn.DataPropertyName = "Stueckzahl";
            this.stueckzahlDataGridViewTextBoxColumn.HeaderText = "Stueckzahl";
            this.stueckzahlDataGridViewTextBoxColumn.Name = "stueckzahlDataGridViewTextBoxColumn";
            // 
            // datumDataGridViewTextBoxColumn
            // 
            this.datumDataGridViewTextBoxColumn.DataPropertyName = "Datum";
            this.datumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.datumDataGridViewTextBoxColumn.Name = "datumDataGridViewTextBoxColumn";
            // 
            // konvertiertDataGridViewTextBoxColumn
            // 
            this.konvertiertDataGridViewTextBoxColumn.DataPropertyName = "Konvertiert";
            this.konvertiertDataGridViewTextBoxColumn.HeaderText = "Konvertiert";
            this.konvertiertDataGridViewTextBoxColumn.Name = "konvertiertDataGridViewTextBoxColumn";
            // 
            // bearbeitetDataGridViewTextBoxColumn
            // 
            this.bearbeitetDataGridViewTextBoxColumn.DataPropertyName = "Bearbeitet";
            this.bearbeitetDataGridViewTextBoxColumn.HeaderText = "Bearbeitet";
            this.bearbeitetDataGridViewTextBoxColumn.Name = "bearbeitetDataGridViewTextBoxColumn";
            // 
            // listenartDataGridViewTextBoxColumn
            // 
            this.listenartDataGridViewTextBoxColumn.DataPropertyName = "Listenart";
            this.listenartDataGridViewTextBoxColumn.HeaderText = "Listenart";
            this.listenartDataGridViewTextBoxColumn.Name = "listenartDataGridViewTextBoxColumn";
            // 
            // regionIDDataGridViewTextBoxColumn
            // 
            this.regionIDDataGridViewTextBoxColumn.DataPropertyName = "RegionID";
            this.regionIDDataGridViewTextBoxColumn.HeaderText = "RegionID";
            this.regionIDDataGridViewTextBoxColumn.Name = "regionIDDataGridViewTextBoxColumn";
            // 
            // listenBindingSource
            // 
            this.listenBindingSource.AllowNew = false;
            this.listenBindingSource.DataMember = "Listen";
            this.listenBindingSource.DataSource = this.bSListen;
            this.listenBindingSource.CurrentChanged += new System.EventHandler(this.listenBindingSource_CurrentChanged);
            // 
            // bSListen
            // 
            this.bSListen.AllowNew = false;
            this.bSListen.DataSource = this.holzlistenDataSet;
            this.bSListen.Position = 0;
            // 
            // holzlistenDataSet
            // 
            this.holzlistenDataSet.DataSetName = "Listen";
            this.holzlistenDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblListen
            // 
            this.lblListen.AutoSize = true;
            this.lblListen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListen.Location = new System.Drawing.Point(12, 31);
            this.lblListen.Name = "lblListen";
            this.lblListen.Size = new System.Drawing.Size(58, 20);
            this.lblListen.TabIndex = 2;
            this.lblListen.Text = "Listen";
            // 
            // lblLagerort
            // 
            this.lblLagerort.AutoSize = true;
            this.lblLagerort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerort.Location = new System.Drawing.Point(559, 31);
            this.lblLagerort.Name = "lblLagerort";
            this.lblLagerort.Size = new System.Drawing.Size(87, 20);
            this.lblLagerort.TabIndex = 3;
            this.lblLagerort.Text = "Lagerorte";
            // 
            // dgVLagerorte
            // 
            this.dgVLagerorte.AutoGenerateColumns = false;
            this.dgVLagerorte.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgVLagerorte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVLagerorte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.listeIDDataGridViewTextBoxColumn,
            this.losDataGridViewTextBoxColumn,
            this.polterDataGridViewTextBoxColumn,
            this.laengeGPSDataGridViewTextBoxColumn,
            this.breiteGPSDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.erfassungsartDataGridViewTextBoxColumn});
            this.dgVLagerorte.DataSource = this.gPSBindingSource;
            this.dgVLagerorte.Location = new System.Drawing.Point(551, 56);
            this.dgVLagerorte.Name = "dgVLagerorte";
            this.dgVLagerorte.Size = new System.Drawing.Size(537, 150);
            this.dgVLagerorte.TabIndex = 4;
            this.dgVLagerorte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVLagerorte_CellContentClick);
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "_id";
            this.dataGridViewTextBoxColumn19.HeaderText = "_id";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // listeIDDataGridViewTextBoxColumn
            // 
            this.listeIDDataGridViewTextBoxColumn.DataPropertyName = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn.HeaderText = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn.Name = "listeIDDataGridViewTextBoxColumn";
            // 
            // losDataGridViewTextBoxColumn
            // 
            this.losDataGridViewTextBoxColumn.DataPropertyName = "Los";
            this.losDataGridViewTextBoxColumn.HeaderText = "Los";
            this.losDataGridViewTextBoxColumn.Name = "losDataGridViewTextBoxColumn";
            // 
            // polterDataGridViewTextBoxColumn
            // 
            this.polterDataGridViewTextBoxColumn.DataPropertyName = "Polter";
            this.polterDataGridViewTextBoxColumn.HeaderText = "Polter";
            this.polterDataGridViewTextBoxColumn.Name = "polterDataGridViewTextBoxColumn";
            // 
            // laengeGPSDataGridViewTextBoxColumn
            // 
            this.laengeGPSDataGridViewTextBoxColumn.DataPropertyName = "LaengeGPS";
            this.laengeGPSDataGridViewTextBoxColumn.HeaderText = "LaengeGPS";
            this.laengeGPSDataGridViewTextBoxColumn.Name = "laengeGPSDataGridViewTextBoxColumn";
            // 
            // breiteGPSDataGridViewTextBoxColumn
            // 
            this.breiteGPSDataGridViewTextBoxColumn.DataPropertyName = "BreiteGPS";
            this.breiteGPSDataGridViewTextBoxColumn.HeaderText = "BreiteGPS";
            this.breiteGPSDataGridViewTextBoxColumn.Name = "breiteGPSDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "Lagerplatz";
            this.dataGridViewTextBoxColumn20.HeaderText = "Lagerplatz";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Zusatztext";
            this.dataGridViewTextBoxColumn21.HeaderText = "Zusatztext";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            // 
            // erfassungsartDataGridViewTextBoxColumn
            // 
            this.erfassungsartDataGridViewTextBoxColumn.DataPropertyName = "Erfassungsart";
            this.erfassungsartDataGridViewTextBoxColumn.HeaderText = "Erfassungsart";
            this.erfassungsartDataGridViewTextBoxColumn.Name = "erfassungsartDataGridViewTextBoxColumn";
            // 
            // gPSBindingSource
            // 
            this.gPSBindingSource.AllowNew = false;
            this.gPSBindingSource.DataMember = "GPS";
            this.gPSBindingSource.DataSource = this.lagerortDataSet;
            this.gPSBindingSource.CurrentChanged += new System.EventHandler(this.gPSBindingSource_CurrentChanged);
            // 
            // lagerortDataSet
            // 
            this.lagerortDataSet.DataSetName = "LagerortDataSet";
            this.lagerortDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgVStammholz
            // 
            this.dgVStammholz.AutoGenerateColumns = false;
            this.dgVStammholz.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgVStammholz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVStammholz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn22,
            this.listeIDDataGridViewTextBoxColumn1,
            this.losDataGridViewTextBoxColumn1,
            this.polterDataGridViewTextBoxColumn1,
            this.nummerDataGridViewTextBoxColumn1,
            this.stueckDataGridViewTextBoxColumn,
            this.laengeDataGridViewTextBoxColumn1,
            this.durchmesserDataGridViewTextBoxColumn,
            this.festmeterDataGridViewTextBoxColumn1,
            this.holzartDataGridViewTextBoxColumn,
            this.gueteDataGridViewTextBoxColumn1,
            this.sorteDataGridViewTextBoxColumn1,
            this.staerkeDataGridViewTextBoxColumn,
            this.nutzungsartDataGridViewTextBoxColumn,
            this.einschlagtypDataGridViewTextBoxColumn,
            this.rindenAbzugDataGridViewTextBoxColumn,
            this.klammerstammDataGridViewTextBoxColumn,
            this.aufnahmeartDataGridViewTextBoxColumn});
            this.dgVStammholz.DataSource = this.bSStammholz;
            this.dgVStammholz.Location = new System.Drawing.Point(12, 246);
            this.dgVStammholz.Name = "dgVStammholz";
            this.dgVStammholz.Size = new System.Drawing.Size(1076, 150);
            this.dgVStammholz.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "_id";
            this.dataGridViewTextBoxColumn22.HeaderText = "_id";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            // 
            // listeIDDataGridViewTextBoxColumn1
            // 
            this.listeIDDataGridViewTextBoxColumn1.DataPropertyName = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn1.HeaderText = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn1.Name = "listeIDDataGridViewTextBoxColumn1";
            // 
            // losDataGridViewTextBoxColumn1
            // 
            this.losDataGridViewTextBoxColumn1.DataPropertyName = "Los";
            this.losDataGridViewTextBoxColumn1.HeaderText = "Los";
            this.losDataGridViewTextBoxColumn1.Name = "losDataGridViewTextBoxColumn1";
            // 
            // polterDataGridViewTextBoxColumn1
            // 
            this.polterDataGridViewTextBoxColumn1.DataPropertyName = "Polter";
            this.polterDataGridViewTextBoxColumn1.HeaderText = "Polter";
            this.polterDataGridViewTextBoxColumn1.Name = "polterDataGridViewTextBoxColumn1";
            // 
            // nummerDataGridViewTextBoxColumn1
            // 
            this.nummerDataGridViewTextBoxColumn1.DataPropertyName = "Nummer";
            this.nummerDataGridViewTextBoxColumn1.HeaderText = "Nummer";
            this.nummerDataGridViewTextBoxColumn1.Name = "nummerDataGridViewTextBoxColumn1";
            // 
            // stueckDataGridViewTextBoxColumn
            // 
            this.stueckDataGridViewTextBoxColumn.DataPropertyName = "Stueck";
            this.stueckDataGridViewTextBoxColumn.HeaderText = "Stueck";
            this.stueckDataGridViewTextBoxColumn.Name = "stueckDataGridViewTextBoxColumn";
            // 
            // laengeDataGridViewTextBoxColumn1
            // 
            this.laengeDataGridViewTextBoxColumn1.DataPropertyName = "Laenge";
            this.laengeDataGridViewTextBoxColumn1.HeaderText = "Laenge";
            this.laengeDataGridViewTextBoxColumn1.Name = "laengeDataGridViewTextBoxColumn1";
            // 
            // durchmesserDataGridViewTextBoxColumn
            // 
            this.durchmesserDataGridViewTextBoxColumn.DataPropertyName = "Durchmesser";
            this.durchmesserDataGridViewTextBoxColumn.HeaderText = "Durchmesser";
            this.durchmesserDataGridViewTextBoxColumn.Name = "durchmesserDataGridViewTextBoxColumn";
            // 
            // festmeterDataGridViewTextBoxColumn1
            // 
            this.festmeterDataGridViewTextBoxColumn1.DataPropertyName = "Festmeter";
            this.festmeterDataGridViewTextBoxColumn1.HeaderText = "Festmeter";
            this.festmeterDataGridViewTextBoxColumn1.Name = "festmeterDataGridViewTextBoxColumn1";
            // 
            // holzartDataGridViewTextBoxColumn
            // 
            this.holzartDataGridViewTextBoxColumn.DataPropertyName = "Holzart";
            this.holzartDataGridViewTextBoxColumn.HeaderText = "Holzart";
            this.holzartDataGridViewTextBoxColumn.Name = "holzartDataGridViewTextBoxColumn";
            // 
            // gueteDataGridViewTextBoxColumn1
            // 
            this.gueteDataGridViewTextBoxColumn1.DataPropertyName = "Guete";
            this.gueteDataGridViewTextBoxColumn1.HeaderText = "Guete";
            this.gueteDataGridViewTextBoxColumn1.Name = "gueteDataGridViewTextBoxColumn1";
            // 
            // sorteDataGridViewTextBoxColumn1
            // 
            this.sorteDataGridViewTextBoxColumn1.DataPropertyName = "Sorte";
            this.sorteDataGridViewTextBoxColumn1.HeaderText = "Sorte";
            this.sorteDataGridViewTextBoxColumn1.Name = "sorteDataGridViewTextBoxColumn1";
            // 
            // staerkeDataGridViewTextBoxColumn
            // 
            this.staerkeDataGridViewTextBoxColumn.DataPropertyName = "Staerke";
            this.staerkeDataGridViewTextBoxColumn.HeaderText = "Staerke";
            this.staerkeDataGridViewTextBoxColumn.Name = "staerkeDataGridViewTextBoxColumn";
            // 
            // nutzungsartDataGridViewTextBoxColumn
            // 
            this.nutzungsartDataGridViewTextBoxColumn.DataPropertyName = "Nutzungsart";
            this.nutzungsartDataGridViewTextBoxColumn.HeaderText = "Nutzungsart";
            this.nutzungsartDataGridViewTextBoxColumn.Name = "nutzungsartDataGridViewTextBoxColumn";
            // 
            // einschlagtypDataGridViewTextBoxColumn
            // 
            this.einschlagtypDataGridViewTextBoxColumn.DataPropertyName = "Einschlagtyp";
            this.einschlagtypDataGridViewTextBoxColumn.HeaderText = "Einschlagtyp";
            this.einschlagtypDataGridViewTextBoxColumn.Name = "einschlagtypDataGridViewTextBoxColumn";
            // 
            // rindenAbzugDataGridViewTextBoxColumn
            // 
            this.rindenAbzugDataGridViewTextBoxColumn.DataPropertyName = "RindenAbzug";
            this.rindenAbzugDataGridViewTextBoxColumn.HeaderText = "RindenAbzug";
            this.rindenAbzugDataGridViewTextBoxColumn.Name = "rindenAbzugDataGridViewTextBoxColumn";
            // 
            // klammerstammDataGridViewTextBoxColumn
            // 
            this.klammerstammDataGridViewTextBoxColumn.DataPropertyName = "Klammerstamm";
            this.klammerstammDataGridViewTextBoxColumn.HeaderText = "Klammerstamm";
            this.klammerstammDataGridViewTextBoxColumn.Name = "klammerstammDataGridViewTextBoxColumn";
            // 
            // aufnahmeartDataGridViewTextBoxColumn
            // 
            this.aufnahmeartDataGridViewTextBoxColumn.DataPropertyName = "Aufnahmeart";
            this.aufnahmeartDataGridViewTextBoxColumn.HeaderText = "Aufnahmeart";
            this.aufnahmeartDataGridViewTextBoxColumn.Name = "aufnahmeartDataGridViewTextBoxColumn";
            // 
            // bSStammholz
            // 
            this.bSStammholz.AllowNew = false;
            this.bSStammholz.DataMember = "Stamm";
            this.bSStammholz.DataSource = this.DsStammholz;
            // 
            // DsStammholz
            // 
            this.DsStammholz.DataSetName = "Stammholz";
            this.DsStammholz.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblStammholz
            // 
            this.lblStammholz.AutoSize = true;
            this.lblStammholz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStammholz.Location = new System.Drawing.Point(12, 223);
            this.lblStammholz.Name = "lblStammholz";
            this.lblStammholz.Size = new System.Drawing.Size(98, 20);
            this.lblStammholz.TabIndex = 6;
            this.lblStammholz.Text = "Stammholz";
            // 
            // dgVSchicht
            // 
            this.dgVSchicht.AutoGenerateColumns = false;
            this.dgVSchicht.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgVSchicht.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVSchicht.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.listeIDDataGridViewTextBoxColumn2,
            this.losDataGridViewTextBoxColumn2,
            this.polterDataGridViewTextBoxColumn2,
            this.breiteDataGridViewTextBoxColumn,
            this.hoeheDataGridViewTextBoxColumn,
            this.laengeDataGridViewTextBoxColumn2,
            this.raummeterDataGridViewTextBoxColumn,
            this.raummeterRestDataGridViewTextBoxColumn,
            this.holzartDataGridViewTextBoxColumn1,
            this.gueteDataGridViewTextBoxColumn2,
            this.sorteDataGridViewTextBoxColumn2,
            this.staerkeDataGridViewTextBoxColumn1,
            this.nutzungsartDataGridViewTextBoxColumn1,
            this.einschlagtypDataGridViewTextBoxColumn1,
            this.setzabzugDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.Faktor});
            this.dgVSchicht.DataSource = this.bSSchhichtholz;
            this.dgVSchicht.Location = new System.Drawing.Point(12, 436);
            this.dgVSchicht.Name = "dgVSchicht";
            this.dgVSchicht.Size = new System.Drawing.Size(1076, 150);
            this.dgVSchicht.TabIndex = 9;
            this.dgVSchicht.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVSchicht_CellContentClick);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "_id";
            this.dataGridViewTextBoxColumn23.HeaderText = "_id";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            // 
            // listeIDDataGridViewTextBoxColumn2
            // 
            this.listeIDDataGridViewTextBoxColumn2.DataPropertyName = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn2.HeaderText = "Liste_ID";
            this.listeIDDataGridViewTextBoxColumn2.Name = "listeIDDataGridViewTextBoxColumn2";
            // 
            // losDataGridViewTextBoxColumn2
            // 
            this.losDataGridViewTextBoxColumn2.DataPropertyName = "Los";
            this.losDataGridViewTextBoxColumn2.HeaderText = "Los";
            this.losDataGridViewTextBoxColumn2.Name = "losDataGridViewTextBoxColumn2";
            // 
            // polterDataGridViewTextBoxColumn2
            // 
            this.polterDataGridViewTextBoxColumn2.DataPropertyName = "Polter";
            this.polterDataGridViewTextBoxColumn2.HeaderText = "Polter";
            this.polterDataGridViewTextBoxColumn2.Name = "polterDataGridViewTextBoxColumn2";
            // 
            // breiteDataGridViewTextBoxColumn
            // 
            this.breiteDataGridViewTextBoxColumn.DataPropertyName = "Breite";
            this.breiteDataGridViewTextBoxColumn.HeaderText = "Breite";
            this.breiteDataGridViewTextBoxColumn.Name = "breiteDataGridViewTextBoxColumn";
            // 
            // hoeheDataGridViewTextBoxColumn
            // 
            this.hoeheDataGridViewTextBoxColumn.DataPropertyName = "Hoehe";
            this.hoeheDataGridViewTextBoxColumn.HeaderText = "Hoehe";
            this.hoeheDataGridViewTextBoxColumn.Name = "hoeheDataGridViewTextBoxColumn";
            // 
            // laengeDataGridViewTextBoxColumn2
            // 
            this.laengeDataGridViewTextBoxColumn2.DataPropertyName = "Laenge";
            this.laengeDataGridViewTextBoxColumn2.HeaderText = "Laenge";
            this.laengeDataGridViewTextBoxColumn2.Name = "laengeDataGridViewTextBoxColumn2";
            // 
            // raummeterDataGridViewTextBoxColumn
            // 
            this.raummeterDataGridViewTextBoxColumn.DataPropertyName = "Raummeter";
            this.raummeterDataGridViewTextBoxColumn.HeaderText = "Raummeter";
            this.raummeterDataGridViewTextBoxColumn.Name = "raummeterDataGridViewTextBoxColumn";
            // 
            // raummeterRestDataGridViewTextBoxColumn
            // 
            this.raummeterRestDataGridViewTextBoxColumn.DataPropertyName = "RaummeterRest";
            this.raummeterRestDataGridViewTextBoxColumn.HeaderText = "RaummeterRest";
            this.raummeterRestDataGridViewTextBoxColumn.Name = "raummeterRestDataGridViewTextBoxColumn";
            // 
            // holzartDataGridViewTextBoxColumn1
            // 
            this.holzartDataGridViewTextBoxColumn1.DataPropertyName = "Holzart";
            this.holzartDataGridViewTextBoxColumn1.HeaderText = "Holzart";
            this.holzartDataGridViewTextBoxColumn1.Name = "holzartDataGridViewTextBoxColumn1";
            // 
            // gueteDataGridViewTextBoxColumn2
            // 
            this.gueteDataGridViewTextBoxColumn2.DataPropertyName = "Guete";
            this.gueteDataGridViewTextBoxColumn2.HeaderText = "Guete";
            this.gueteDataGridViewTextBoxColumn2.Name = "gueteDataGridViewTextBoxColumn2";
            // 
            // sorteDataGridViewTextBoxColumn2
            // 
            this.sorteDataGridViewTextBoxColumn2.DataPropertyName = "Sorte";
            this.sorteDataGridViewTextBoxColumn2.HeaderText = "Sorte";
            this.sorteDataGridViewTextBoxColumn2.Name = "sorteDataGridViewTextBoxColumn2";
            // 
            // staerkeDataGridViewTextBoxColumn1
            // 
            this.staerkeDataGridViewTextBoxColumn1.DataPropertyName = "Staerke";
            this.staerkeDataGridViewTextBoxColumn1.HeaderText = "Staerke";
            this.staerkeDataGridViewTextBoxColumn1.Name = "staerkeDataGridViewTextBoxColumn1";
            // 
            // nutzungsartDataGridViewTextBoxColumn1
            // 
            this.nutzungsartDataGridViewTextBoxColumn1.DataPropertyName = "Nutzungsart";
            this.nutzungsartDataGridViewTextBoxColumn1.HeaderText = "Nutzungsart";
            this.nutzungsartDataGridViewTextBoxColumn1.Name = "nutzungsartDataGridViewTextBoxColumn1";
            // 
            // einschlagtypDataGridViewTextBoxColumn1
            // 
            this.einschlagtypDataGridViewTextBoxColumn1.DataPropertyName = "Einschlagtyp";
            this.einschlagtypDataGridViewTextBoxColumn1.HeaderText = "Einschlagtyp";
            this.einschlagtypDataGridViewTextBoxColumn1.Name = "einschlagtypDataGridViewTextBoxColumn1";
            // 
            // setzabzugDataGridViewTextBoxColumn
            // 
            this.setzabzugDataGridViewTextBoxColumn.DataPropertyName = "Setzabzug";
            this.setzabzugDataGridViewTextBoxColumn.HeaderText = "Setzabzug";
            this.setzabzugDataGridViewTextBoxColumn.Name = "setzabzugDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Festmeter";
            this.dataGridViewTextBoxColumn1.HeaderText = "Festmeter";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Faktor
            // 
            this.Faktor.DataPropertyName = "Faktor";
            this.Faktor.HeaderText = "Faktor";
            this.Faktor.Name = "Faktor";
            // 
            // bSSchhichtholz
            // 
            this.bSSchhichtholz.AllowNew = false;
            this.bSSchhichtholz.DataMember = "Schichtholz";
            this.bSSchhichtholz.DataSource = this.DsSchichtholz;
            // 
            // DsSchichtholz
            // 
            this.DsSchichtholz.DataSetName = "Schichtholz";
            this.DsSchichtholz.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 413);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Schichtholz";
            // 
            // txtListenID
            // 
            this.txtListenID.Location = new System.Drawing.Point(92, 30);
            this.txtListenID.Name = "txtListenID";
            this.txtListenID.Size = new System.Drawing.Size(53, 20);
            this.txtListenID.TabIndex = 12;
            this.txtListenID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dgVMantel
            // 
            this.dgVMantel.AutoGenerateColumns = false;
            this.dgVMantel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgVMantel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVMantel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.Festmeter,
            this.SumStueck,
            this.MantelStueck,
            this.AvgLaenge,
            this.AvgDurchmesser,
            this.AvgFestmeter,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.Aufnahmeart});
            this.dgVMantel.DataSource = this.bSErgebnisMantel;
            this.dgVMantel.Location = new System.Drawing.Point(12, 633);
            this.dgVMantel.Name = "dgVMantel";
            this.dgVMantel.Size = new System.Drawing.Size(1076, 150);
            this.dgVMantel.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "_id";
            this.dataGridViewTextBoxColumn24.HeaderText = "_id";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "Liste_ID";
            this.dataGridViewTextBoxColumn25.HeaderText = "Liste_ID";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "Los";
            this.dataGridViewTextBoxColumn34.HeaderText = "Los";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "Polter";
            this.dataGridViewTextBoxColumn35.HeaderText = "Polter";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            // 
            // Festmeter
            // 
            this.Festmeter.DataPropertyName = "Festmeter";
            this.Festmeter.HeaderText = "Festmeter";
            this.Festmeter.Name = "Festmeter";
            // 
            // SumStueck
            // 
            this.SumStueck.DataPropertyName = "SumStueck";
            this.SumStueck.HeaderText = "SumStueck";
            this.SumStueck.Name = "SumStueck";
            // 
            // MantelStueck
            // 
            this.MantelStueck.DataPropertyName = "MantelStueck";
            this.MantelStueck.HeaderText = "MantelStueck";
            this.MantelStueck.Name = "MantelStueck";
            // 
            // AvgLaenge
            // 
            this.AvgLaenge.DataPropertyName = "AvgLaenge";
            this.AvgLaenge.HeaderText = "AvgLaenge";
            this.AvgLaenge.Name = "AvgLaenge";
            // 
            // AvgDurchmesser
            // 
            this.AvgDurchmesser.DataPropertyName = "AvgDurchmesser";
            this.AvgDurchmesser.HeaderText = "AvgDurchmesser";
            this.AvgDurchmesser.Name = "AvgDurchmesser";
            // 
            // AvgFestmeter
            // 
            this.AvgFestmeter.DataPropertyName = "AvgFestmeter";
            this.AvgFestmeter.HeaderText = "AvgFestmeter";
            this.AvgFestmeter.Name = "AvgFestmeter";
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "Nutzungsart";
            this.dataGridViewTextBoxColumn37.HeaderText = "Nutzungsart";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Einschlagtyp";
            this.dataGridViewTextBoxColumn38.HeaderText = "Einschlagtyp";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            // 
            // Aufnahmeart
            // 
            this.Aufnahmeart.DataPropertyName = "Aufnahmeart";
            this.Aufnahmeart.HeaderText = "Aufnahmeart";
            this.Aufnahmeart.Name = "Aufnahmeart";
            // 
            // bSErgebnisMantel
            // 
            this.bSErgebnisMantel.AllowNew = false;
            this.bSErgebnisMantel.DataMember = "ErgebnisStichprobe";
            this.bSErgebnisMantel.DataSource = this.dsMantelErgebnis;
            // 
            // dsMantelErgebnis
            // 
            this.dsMantelErgebnis.DataSetName = "DsMantelErgebnis";
            this.dsMantelErgebnis.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblMantel
            // 
            this.lblMantel.AutoSize = true;
            this.lblMantel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMantel.Location = new System.Drawing.Point(12, 610);
            this.lblMantel.Name = "lblMantel";
            this.lblMantel.Size = new System.Drawing.Size(135, 20);
            this.lblMantel.TabIndex = 14;
            this.lblMantel.Text = "Mantelmessung";
            // 
            // pBMantel
            // 
            this.pBMantel.Image = global::ForstAStoWord.Properties.Resources.mantel;
            this.pBMantel.Location = new System.Drawing.Point(153, 599);
            this.pBMantel.Name = "pBMantel";
            this.pBMantel.Size = new System.Drawing.Size(48, 31);
            this.pBMantel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBMantel.TabIndex = 16;
            this.pBMantel.TabStop = false;
            // 
            // pBSchicht
            // 
            this.pBSchicht.Image = global::ForstAStoWord.Properties.Resources.schicht;
            this.pBSchicht.Location = new System.Drawing.Point(113, 402);
            this.pBSchicht.Name = "pBSchicht";
            this.pBSchicht.Size = new System.Drawing.Size(48, 31);
            this.pBSchicht.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBSchicht.TabIndex = 11;
            this.pBSchicht.TabStop = false;
            // 
            // pBStammholz
            // 
            this.pBStammholz.Image = global::ForstAStoWord.Properties.Resources.stamm1;
            this.pBStammholz.Location = new System.Drawing.Point(116, 212);
            this.pBStammholz.Name = "pBStammholz";
            this.pBStammholz.Size = new System.Drawing.Size(45, 31);
            this.pBStammholz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBStammholz.TabIndex = 10;
            this.pBStammholz.TabStop = false;
            // 
            // listenTableAdapter
            // 
            this.listenTableAdapter.ClearBeforeFill = true;
            // 
            // ergebnisStichprobeTableAdapter
            // 
            this.ergebnisStichprobeTableAdapter.ClearBeforeFill = true;
            // 
            // gPSTableAdapter
            // 
            this.gPSTableAdapter.ClearBeforeFill = true;
            // 
            // gpsTableAdapter1
            // 
            this.gpsTableAdapter1.ClearBeforeFill = true;
            // 
            // gpsTableAdapter2
            // 
            this.gpsTableAdapter2.ClearBeforeFill = true;
            // 
            // stammTableAdapter
            // 
            this.stammTableAdapter.ClearBeforeFill = true;
            // 
            // schichtholzTableAdapter
            // 
            this.schichtholzTableAdapter.ClearBeforeFill = true;
            // 
            // frmForstAStoWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1128, 795);
            this.Controls.Add(this.pBMantel);
            this.Controls.Add(this.dgVMantel);
            this.Controls.Add(this.lblMantel);
            this.Controls.Add(this.txtListenID);
            this.Controls.Add(this.pBSchicht);
            this.Controls.Add(this.pBStammholz);
            this.Controls.Add(this.dgVSchicht);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgVStammholz);
            this.Controls.Add(this.lblStammholz);
            this.Controls.Add(this.dgVLagerorte);
            this.Controls.Add(this.lblLagerort);
            this.Controls.Add(this.lblListen);
            this.Controls.Add(this.dgV_Listen);
            this.Controls.Add(this.mnuTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuTop;
            this.Name = "frmForstAStoWord";
            this.Text = "ForstAS to Word";
            this.mnuTop.ResumeLayout(false);
            this.mnuTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgV_Listen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSListen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.holzlistenDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVLagerorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lagerortDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVStammholz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSStammholz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DsStammholz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVSchicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSSchhichtholz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DsSchichtholz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVMantel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSErgebnisMantel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMantelErgebnis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMantel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSchicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBStammholz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuTop;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgV_Listen;
        private System.Windows.Forms.Label lblListen;
        private System.Windows.Forms.Label lblLagerort;
        private System.Windows.Forms.DataGridView dgVLagerorte;
        private System.Windows.Forms.DataGridView dgVStammholz;
        private System.Windows.Forms.Label lblStammholz;
        private System.Windows.Forms.DataGridView dgVSchicht;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pBStammholz;
        private System.Windows.Forms.PictureBox pBSchicht;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource bSListen;
        private HolzlistenDataSetTableAdapters.ListenTableAdapter listenTableAdapter;
        private LagerortDataSet lagerortDataSet;
        private System.Windows.Forms.BindingSource gPSBindingSource;
        private LagerortDataSetTableAdapters.GPSTableAdapter gPSTableAdapter;
        private StammDataSet DsStammholz;
        private System.Windows.Forms.BindingSource bSStammholz;
        private StammDataSetTableAdapters.StammTableAdapter stammTableAdapter;
        private HolzlistenDataSet2 DsSchichtholz;
        private System.Windows.Forms.BindingSource bSSchhichtholz;
        private HolzlistenDataSet2TableAdapters.SchichtholzTableAdapter schichtholzTableAdapter;
        private System.Windows.Forms.TextBox txtListenID;
        private System.Windows.Forms.PictureBox pBMantel;
        private System.Windows.Forms.DataGridView dgVMantel;
        private System.Windows.Forms.Label lblMantel;
        private DsMantelErgebnis dsMantelErgebnis;
        private System.Windows.Forms.BindingSource bSErgebnisMantel;
        private DsMantelErgebnisTableAdapters.ErgebnisStichprobeTableAdapter ergebnisStichprobeTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Festmeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumStueck;
        private System.Windows.Forms.DataGridViewTextBoxColumn MantelStueck;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgLaenge;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgDurchmesser;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgFestmeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn Aufnahmeart;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn listeIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn losDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn polterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn laengeGPSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn breiteGPSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn erfassungsartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn listeIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn losDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn polterDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nummerDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stueckDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn laengeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn durchmesserDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn festmeterDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn holzartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gueteDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sorteDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn staerkeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nutzungsartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn einschlagtypDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rindenAbzugDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn klammerstammDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aufnahmeartDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem ausgabeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holzlisteWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenbankSuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeLöschenToolStripMenuItem;
        private HolzlistenDataSet holzlistenDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn holzlisteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn strasseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ortDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn revierDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn forstamtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abteilungDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lagerplatzDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zusatztextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kubaturDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nummerHighDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stueckzahlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn konvertiertDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bearbeitetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn listenartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn regionIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource listenBindingSource;
        private LagerortDataSetTableAdapters.GPSTableAdapter gpsTableAdapter1;
        private LagerortDataSetTableAdapters.GPSTableAdapter gpsTableAdapter2;
        private System.Windows.Forms.ToolStripMenuItem listeEinlesenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verdichtetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alleKopfdatenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopfzeileDokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ausgabeLosweiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speicherortWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenbankPfadToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn listeIDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn losDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn polterDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn breiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hoeheDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn laengeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn raummeterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn raummeterRestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn holzartDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gueteDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sorteDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn staerkeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nutzungsartDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn einschlagtypDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn setzabzugDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Faktor;
    }
}
