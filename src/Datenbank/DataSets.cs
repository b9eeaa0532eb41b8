/*
 * Declares one DataSet per database table and one TableAdapter per table that reads and deletes
 * rows of it. Each DataSet builds its single table through AddTable from a "Name TYPE" list. Each
 * adapter passes the table name to its base, so the base can put together "SELECT * FROM table"
 * plus a WHERE/ORDER BY tail, or "DELETE FROM table WHERE column = @p0". The list id is bound to
 * @p0. The child tables GPS, Stamm, Schichtholz and ErgebnisStichprobe carry Liste_ID, and
 * Listen._id keys the list itself.
 */
using System.Data;

namespace ForstAStoWord
{
    public class HolzlistenDataSet : HolzlistenDataSetBase
    {
        /// <summary>
        /// The only table of this DataSet, returned by AddTable so callers can fill it directly.
        /// </summary>
        public DataTable Listen { get; }

        public HolzlistenDataSet()
        {
            // AddTable splits on commas and then on single spaces, so each entry must be exactly
            // "Name TYPE". Kubatur becomes double, NummerHigh and Stueckzahl become decimal, and
            // Datum, Konvertiert and RegionID become long.
            Listen = AddTable("Listen", "_id INTEGER, Holzliste TEXT, Name TEXT, Strasse TEXT, Ort TEXT, Revier TEXT, Forstamt TEXT, Abteilung TEXT, Lagerplatz TEXT, Zusatztext TEXT, Kubatur REAL, NummerHigh NUMERIC, Stueckzahl NUMERIC, Datum INTEGER, Konvertiert INTEGER, Bearbeitet INTEGER, Listenart INTEGER, RegionID INTEGER");
        }
    }

    public class LagerortDataSet : HolzlistenDataSetBase
    {
        public DataTable GPS { get; }

        public LagerortDataSet()
        {
            // LaengeGPS and BreiteGPS are TEXT, so coordinates arrive as strings. Hoehe and
            // Genauigkeit arrive as double and Zeit as long.
            GPS = AddTable("GPS", "_id INTEGER, Liste_ID INTEGER, Los INTEGER, LaengeGPS TEXT, BreiteGPS TEXT, Polter INTEGER, Lagerplatz TEXT, Zusatztext TEXT, Bemerkung TEXT, Foto TEXT, Hoehe REAL, Genauigkeit REAL, Zeit INTEGER, Erfassungsart INTEGER");
        }
    }

    public class StammDataSet : HolzlistenDataSetBase
    {
        public DataTable Stamm { get; }

        public StammDataSet()
        {
            // Los and Polter are the sort keys used by StammTableAdapter.ListID_LosPolter.
            // Liste_ID is the filter for all of its reads and deletes.
            Stamm = AddTable("Stamm", "_id INTEGER, Liste_ID INTEGER, Nummer INTEGER, Stueck INTEGER, Laenge REAL, Durchmesser REAL, Festmeter REAL, Holzart TEXT, Guete TEXT, Sorte TEXT, Los INTEGER, Polter INTEGER, Staerke TEXT, Nutzungsart INTEGER, Einschlagtyp INTEGER, RindenAbzug REAL, Klammerstamm INTEGER, Aufnahmeart INTEGER");
        }
    }

    public class HolzlistenDataSet2 : HolzlistenDataSetBase
    {
        public DataTable Schichtholz { get; }

        public HolzlistenDataSet2()
        {
            // Like Stamm but measured in Raummeter, with Setzabzug as INTEGER (long) and Faktor as
            // REAL (double).
            Schichtholz = AddTable("Schichtholz", "_id INTEGER, Liste_ID INTEGER, Breite REAL, Hoehe REAL, Laenge REAL, Raummeter REAL, RaummeterRest REAL, Holzart TEXT, Guete TEXT, Sorte TEXT, Los INTEGER, Polter INTEGER, Staerke TEXT, Nutzungsart INTEGER, Einschlagtyp INTEGER, Setzabzug INTEGER, Festmeter REAL, Faktor REAL");
        }
    }

    public class DsMantelErgebnis : HolzlistenDataSetBase
    {
        public DataTable ErgebnisStichprobe { get; }

        public DsMantelErgebnis()
        {
            // One row per Los and Polter of a list, read back by
            // ErgebnisStichprobeTableAdapter.Fill using Liste_ID.
            ErgebnisStichprobe = AddTable("ErgebnisStichprobe", "_id INTEGER, Liste_ID INTEGER, Los INTEGER, Polter INTEGER, Festmeter REAL, AvgLaenge REAL, AvgDurchmesser REAL, AvgFestmeter REAL, SumStueck INTEGER, MantelStueck INTEGER, Nutzungsart INTEGER, Einschlagtyp INTEGER, Aufnahmeart INTEGER");
        }
    }
}

namespace ForstAStoWord.HolzlistenDataSetTableAdapters
{
    /// <summary>
    /// The base receives "Listen", which goes verbatim into every SQL statement this adapter
    /// builds.
    /// </summary>
    public class ListenTableAdapter : HolzlistenTableAdapterBase
    {
        public ListenTableAdapter() : base("Listen") { }

        /// <summary>
        /// Die neueste Liste zuerst: das Einlesen liest ihre _id aus Zeile 0.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // With ClearBeforeFill false, rows are appended to what the table already holds. The
            // result is the number of rows Fill added. Example: lists 1 and 2 fill as rows 2, 1.
            return FillBy(dataTable, "ORDER BY _id DESC");
        }

        public int Delete_id(long id)
        {
            // Runs "DELETE FROM Listen WHERE _id = @p0" and returns the affected row count, which
            // is 0 when no list has that id.
            return DeleteBy("_id", id);
        }
    }
}

namespace ForstAStoWord.LagerortDataSetTableAdapters
{
    public class GPSTableAdapter : HolzlistenTableAdapterBase
    {
        public GPSTableAdapter() : base("GPS") { }

        public int Liste_OrderLosPolter(DataTable dataTable, long listeID)
        {
            // Only rows with this Liste_ID are read, sorted by Los and then by Polter within each
            // Los.
            return FillBy(dataTable, "WHERE Liste_ID = @p0 ORDER BY Los, Polter", listeID);
        }

        public int Delete_Liste_ID(long listeID)
        {
            // Removes every GPS row of the list. Rows of the other tables need their own adapters'
            // Delete calls.
            return DeleteBy("Liste_ID", listeID);
        }
    }
}

namespace ForstAStoWord.StammDataSetTableAdapters
{
    public class StammTableAdapter : HolzlistenTableAdapterBase
    {
        public StammTableAdapter() : base("Stamm") { }

        public int ListID_LosPolter(DataTable dataTable, long listeID)
        {
            return FillBy(dataTable, "WHERE Liste_ID = @p0 ORDER BY Los, Polter", listeID);
        }

        public int FillListID(DataTable dataTable, long listeID)
        {
            // Same filter without ORDER BY, so the row order is whatever SQLite returns.
            return FillBy(dataTable, "WHERE Liste_ID = @p0", listeID);
        }

        public int Delete_ListenID(long listeID)
        {
            return DeleteBy("Liste_ID", listeID);
        }
    }
}

namespace ForstAStoWord.HolzlistenDataSet2TableAdapters
{
    public class SchichtholzTableAdapter : HolzlistenTableAdapterBase
    {
        public SchichtholzTableAdapter() : base("Schichtholz") { }

        public int ListID_LosPolter(DataTable dataTable, long listeID)
        {
            return FillBy(dataTable, "WHERE Liste_ID = @p0 ORDER BY Los, Polter", listeID);
        }

        public int Delete_ListenID(long listeID)
        {
            return DeleteBy("Liste_ID", listeID);
        }
    }
}

namespace ForstAStoWord.DsMantelErgebnisTableAdapters
{
    public class ErgebnisStichprobeTableAdapter : HolzlistenTableAdapterBase
    {
        public ErgebnisStichprobeTableAdapter() : base("ErgebnisStichprobe") { }

        public int Fill(DataTable dataTable, long listeID)
        {
            return FillBy(dataTable, "WHERE Liste_ID = @p0", listeID);
        }

        public int Delete_ListenID(long listeID)
        {
            return DeleteBy("Liste_ID", listeID);
        }
    }

    public class StichprobeTableAdapter : HolzlistenTableAdapterBase
    {
        /// <summary>
        /// Has no read method and no matching DataSet here. It exists only to delete a list's
        /// Stichprobe rows.
        /// </summary>
        public StichprobeTableAdapter() : base("Stichprobe") { }

        public int Delete_ListenID(long listeID)
        {
            return DeleteBy("Liste_ID", listeID);
        }
    }
}
