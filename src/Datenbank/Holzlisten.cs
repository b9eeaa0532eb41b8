using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using ForstAStoWord.Properties;

namespace ForstAStoWord
{
    /// <summary>
    /// Gemeinsame Grundlage der DataSets: jede Tabelle trägt die Spalten aus Datenbank/Holzlisten.sql.
    /// </summary>
    public class HolzlistenDataSetBase : DataSet
    {
        /// <summary>
        /// Legt eine Tabelle an; die Spalten stehen als "Name TYP, ..." wie im Schema.
        /// </summary>
        protected DataTable AddTable(string name, string columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns.Split(','))
            {
                string[] nameType = column.Trim().Split(' ');
                switch (nameType[1])
                {
                    case "INTEGER":
                        table.Columns.Add(nameType[0], typeof(long));
                        break;
                    case "REAL":
                        table.Columns.Add(nameType[0], typeof(double));
                        break;
                    case "NUMERIC":
                        table.Columns.Add(nameType[0], typeof(decimal));
                        break;
                    default:
                        table.Columns.Add(nameType[0], typeof(string));
                        break;
                }
            }
            return table;
        }
    }

    /// <summary>
    /// Gemeinsame Grundlage der TableAdapter einer Tabelle. Jede Methode öffnet und schließt die
    /// Verbindung selbst.
    /// </summary>
    public class HolzlistenTableAdapterBase : Component
    {
        private readonly string table;
        private SQLiteConnection connection;

        protected HolzlistenTableAdapterBase(string table)
        {
            this.table = table;
        }

        public SQLiteConnection Connection
        {
            get
            {
                return connection ?? (connection = new SQLiteConnection());
            }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Der Adapter, dem das Formular keine Verbindung setzt, nimmt die Datenbank aus den Einstellungen.
        /// </summary>
        private SQLiteCommand Command(string sql, object[] values)
        {
            SQLiteCommand command = new SQLiteCommand(sql, connection ?? new SQLiteConnection(Settings.Default.DatabasePathandName));
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        private int Execute(string sql, params object[] values)
        {
            SQLiteCommand command = Command(sql, values);
            command.Connection.Open();
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                command.Connection.Close();
            }
        }

        /// <summary>
        /// Füllt die Tabelle mit den Zeilen, die der Rest der Abfrage (WHERE, ORDER BY) auswählt.
        /// </summary>
        protected int FillBy(DataTable dataTable, string where, params object[] values)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(Command("SELECT * FROM " + table + " " + where, values));
            return adapter.Fill(dataTable);
        }

        protected int DeleteBy(string column, long id)
        {
            return Execute("DELETE FROM " + table + " WHERE " + column + " = @p0", id);
        }

        /// <summary>
        /// Schreibt eine Zeile mit den Werten in Spaltenfolge; _id vergibt die Datenbank.
        /// Gibt wie ein generierter TableAdapter die Zahl der betroffenen Zeilen zurück.
        /// </summary>
        public int Insert(params object[] values)
        {
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                names[i] = "@p" + i;
            }
            return Execute("INSERT INTO " + table + " VALUES (NULL, " + String.Join(", ", names) + ")", values);
        }

        /// <summary>
        /// Schreibt die Änderungen der Tabelle in die Datenbank zurück.
        /// </summary>
        public int Update(DataTable dataTable)
        {
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(Command("SELECT * FROM " + table, new object[0]));
            new SQLiteCommandBuilder(adapter);
            return adapter.Update(dataTable);
        }
    }
}
