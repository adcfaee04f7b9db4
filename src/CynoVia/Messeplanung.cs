/*
 * Opens ODBC connections to Access .mdb databases, taking their paths and connection settings from
 * Messeplanung.ini next to the executable, and migrates stand-equipment data in an order database.
 * ODBCConnectionFair builds its connection string by appending a path under ROOT\DB or ROOT\TPL to
 * an ini prefix. FairDB borrows such a connection and opens it in its constructor. It creates the
 * Standausstattung table when a query on it throws, fills the table from "Technische Leistungen",
 * and then closes the connection. ODBCConnectionFairs connects by DSN name; when that fails it
 * registers the DSN through the ODBC installer API and retries. Fair and StandFeature only hold
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CynoVia
{
    /// <summary>
    /// Class encapsulating the connection to the fair management database
    /// </summary>
    class ODBCConnectionFair
    {
        /// <summary>
        /// Database file name without extension; Open appends ".mdb".
        /// </summary>
        private string                  _strDBName;

        /// <summary>
        /// Prefix from CONNECTION_AUFTRAG_DB; the file path is appended with nothing in between, so
        /// the ini value must end where a path can follow.
        /// </summary>
        private string                  _strDSNPattern;
        private string                  _strRoot;
        private string                  _strConnection;

        /// <summary>
        /// Selects the TPL folder instead of DB; it must be set before Open, because it is read
        /// only there.
        /// </summary>
        private bool                    _asTemplate;

        /// <summary>
        /// Read directly by FairDB. It is null until Open runs and is reset to null by Close. If
        /// opening throws, the field still holds the unopened object.
        /// </summary>
        internal System.Data.Odbc.OdbcConnection _oConnection;

        /// <summary>
        /// Create a connection for the given database name
        /// </summary>
        internal  ODBCConnectionFair(string strDBName)
        {
            _strDBName = strDBName;
            _asTemplate = false;
        }

        /// <summary>
        /// Write-only, and it affects only the next Open call.
        /// </summary>
        internal bool AsTemplate
        {
            set
            {
                _asTemplate = value;
            }
        }

        /// <summary>
        /// Open the database
        /// </summary>
        internal bool Open()
        {
            // The ini file is looked up beside the executable, not in the working directory.
            string  strIniFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Messeplanung.ini");

            _strRoot = IniFile.GetIniFileString (strIniFile, "DIRECTORIES", "ROOT", "");
            _strDSNPattern = IniFile.GetIniFileString(strIniFile, "ODBC", "CONNECTION_AUFTRAG_DB", "");

            // Each missing ini entry ends Open with false before any connection object exists.
            if (_strRoot.Length == 0)
            {
                MessageBox.Show("Eintrag [DIRECTORIES], ROOT fehlt in Messeplanung.ini");
                return false;
            }

            if (_strDSNPattern.Length == 0)
            {
                MessageBox.Show("Eintrag [ODBC], CONNECTION_AUFTRAG_DB fehlt in Messeplanung.ini");
                return false;
            }

            // Example: ROOT "C:\Messe", name "Auftrag1", AsTemplate false gives prefix +
            // "C:\Messe\DB\Auftrag1.mdb".
            string  folder = _asTemplate ? "TPL" : "DB";

            _strConnection = _strDSNPattern + Path.Combine(_strRoot, folder, _strDBName + ".mdb");

            // Any open error is swallowed, so the caller sees only false and no message.
            try
            {
                // Create connection object, with the connection string
                _oConnection = new System.Data.Odbc.OdbcConnection(_strConnection);
                // Open the connection. 
                _oConnection.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Close the database
        /// </summary>
        internal void Close()
        {
            // The null check lets Close run before Open or twice with no effect.
            if (_oConnection != null)
            {
                _oConnection.Close();
                _oConnection = null;
            }
        }
    }

    /// <summary>
    /// Class representing a fair inventory database
    /// </summary>
    class FairDB
    {
        /// <summary>
        /// Borrowed connection; the constructor opens it and closes it again.
        /// </summary>
        ODBCConnectionFair _oDB;

        /// <summary>
        /// All migration work runs in the constructor. If Open fails, nothing is converted and no
        /// exception escapes from that failure.
        /// </summary>
        internal FairDB(ODBCConnectionFair oDB)
        {
            _oDB = oDB;

            if (!_oDB.Open())
            {
                return;
            }

            // convert old database

            this.convertOld ();

            _oDB.Close ();

        }

        /// <summary>
        /// Existing rows in Standausstattung count as already converted, while an exception on the
        /// SELECT counts as a missing table.
        /// </summary>
        private void convertOld ()
        {
            System.Data.Odbc.OdbcCommand    oCommand;

            oCommand = _oDB._oConnection.CreateCommand();

            oCommand.CommandText = "SELECT * FROM Standausstattung";

            try
            {
                System.Data.Odbc.OdbcDataReader reader;

                reader = oCommand.ExecuteReader ();

                // An empty table that exists is treated as not converted, so convertFeatures runs
                // again on every construction until rows appear.
                if (reader.HasRows)
                {
                    reader.Close();
                    // already converted
                    return;
                }

                reader.Close ();
            }
            catch (Exception)
            {
                // not yet converted
                oCommand.CommandText = "CREATE TABLE Standausstattung (Auftragsnummer varchar(10),Ausstattung varchar(255),Produkt varchar(50))";
                // If CREATE TABLE fails, the exception leaves convertOld and the FairDB
                // constructor.
                oCommand.ExecuteNonQuery(); 
            }

            this.convertFeatures ();
        }

        private void convertFeatures()
        {
            // Seeded with the six default names; after that, each feature read replaces the entry
            // with the same name.
            Dictionary<string, StandFeature> lFeatures = new Dictionary<string, StandFeature>();

            // build default featurs

            string[] strItems = { "Strom", "Wasser", "Telefon", "Teppich", "Druckluft", "Komplettstand" };
            // The order of strItems fixes which reader columns belong to which feature in the loop
            // below.
            foreach (string strKey in strItems)
            {
                StandFeature feature = new StandFeature();
                feature._strName = strKey;
                lFeatures[strKey] = feature;
            }


            // Groups features by order number, so rows sharing an order number add to one list.
            Dictionary<string, LinkedList<StandFeature>> items = new Dictionary<string, LinkedList<StandFeature>>();
            System.Data.Odbc.OdbcCommand oCommand = _oDB._oConnection.CreateCommand();

            // Quoted because the table name contains a space.
            oCommand.CommandText = "SELECT * FROM \"Technische Leistungen\"";

            System.Data.Odbc.OdbcDataReader reader;

            // A missing source table ends the conversion silently, leaving Standausstattung as it
            // was.
            try
            {
                reader = oCommand.ExecuteReader();
            }
            catch (Exception)
            {
                return;
            }

            while (reader.Read())
            {
                // Column 0 holds the order number and must be non-null text for GetString.
                string  strOrderID = reader.GetString(0);

                if (!items.ContainsKey (strOrderID))
                {
                    items[strOrderID] = new LinkedList<StandFeature>();
                }

                LinkedList<StandFeature>    features = items[strOrderID];

                // Each feature takes two columns: a flag at 2i+1 and a product at 2i+2. For i=2
                // ("Telefon") these are columns 5 and 6.
                for (int i = 0; i < strItems.Length; i++)
                {
                    // A null flag counts as false; a non-null value must be boolean for the cast
                    // to succeed.
                    bool    bExists = (bool) this.GetValue (reader, i * 2 + 1, false);

                    if (bExists)
                    {
                        StandFeature feature = new StandFeature();

                        feature._strName = strItems [i];
                        // A null product becomes an empty string.
                        feature._strProduct = (string) this.GetValue(reader, i * 2 + 2, "");
                        features.AddLast (feature);

                        lFeatures[feature._strName] = feature;
                    }
                }
            }

            // The reader must be closed before the same command and connection run the inserts
            // below.
            reader.Close();

            foreach (string strOrderID in items.Keys)
            {
                LinkedList<StandFeature>    features = items[strOrderID];

                foreach (StandFeature feature in features)
                {
                    string  strSQL;

                    // ODBC binds "?" placeholders by position and ignores the parameter names, so
                    // the AddWithValue order must match the column list.
                    strSQL = "INSERT INTO Standausstattung (Auftragsnummer, Ausstattung, Produkt) VALUES ";

                    strSQL += "(?,?,?)";

                    oCommand.CommandText = strSQL;
                    // Cleared on each pass; otherwise parameters would accumulate past the three
                    // placeholders.
                    oCommand.Parameters.Clear();
                    oCommand.Parameters.AddWithValue("@Auftragsnummer", strOrderID);
                    oCommand.Parameters.AddWithValue("@Ausstattung", feature._strName);
                    oCommand.Parameters.AddWithValue("@Produkt", feature._strProduct);
                    oCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns d when the column is DB null, otherwise the raw column value.
        /// </summary>
        private object GetValue(System.Data.Odbc.OdbcDataReader reader, int i, object d)
        {
            if (!reader.IsDBNull (i))
            {
                return reader.GetValue (i);
            }

            return d;
            
        }
    }

    /// <summary>
    /// Clase encapsulating the fair management database
    /// </summary>
    class ODBCConnectionFairs
    {
        private string  _strRoot;
        /// <summary>
        /// Fixed file name used when the DSN has to be registered.
        /// </summary>
        private string _strDBName = "Messen";

        /// <summary>
        /// Used both to connect and as the name of the DSN created on fallback.
        /// </summary>
        private string  _strDSNName;
        private string  _strDSNComplete;
        private string  _strConnection;

        internal System.Data.Odbc.OdbcConnection _oConnection;

        public static class ODBC_Drivers
        {
            /// <summary>
            /// Passed as the driver name to SQLConfigDataSource.
            /// </summary>
            public static string    Access2000 = "Microsoft Access Driver (*.MDB)\0";
        }
        public static class ODBC_Request_Modes
        {
            public static int ODBC_ADD_DSN = 1;                 // Add data source
            public static int ODBC_CONFIG_DSN = 2;              // Configure (edit) data source
            public static int ODBC_REMOVE_DSN = 3;              // Remove data source
            public static int ODBC_ADD_SYS_DSN = 4;             // Add system data source
            public static int ODBC_CONFIG_SYS_DSN = 5;          // Configure (edit) system data source
            public static int ODBC_REMOVE_SYS_DSN = 6;          // Remove system data source
        }

        /// <summary>
        /// Open the database
        /// </summary>
        internal bool Open()
        {
            // Reads the same ini file and ROOT entry as ODBCConnectionFair.
            string  strIniFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Messeplanung.ini");

            _strRoot = IniFile.GetIniFileString(strIniFile, "DIRECTORIES", "ROOT", "");
            _strDSNName = IniFile.GetIniFileString(strIniFile, "ODBC", "DSN_VERANST_DB", "");
            _strDSNComplete = IniFile.GetIniFileString(strIniFile, "ODBC", "CONNECTION_VERANST_DB", "");

            if (_strRoot.Length == 0)
            {
                MessageBox.Show("Eintrag [DIRECTORIES], ROOT fehlt in Messeplanung.ini");
                return false;
            }

            if (_strDSNName.Length == 0)
            {
                MessageBox.Show("Eintrag [ODBC], DSN_VERANST_DB fehlt in Messeplanung.ini");
                return false;
            }

            if (_strDSNComplete.Length == 0)
            {
                MessageBox.Show("Eintrag [ODBC], CONNECTION_VERANST_DB fehlt in Messeplanung.ini");
                return false;
            }

            try
            {
                // Connects by DSN name alone; the database path is known only to the registered
                // DSN.
                _strConnection = "DSN=" + _strDSNName;

                // Create connection object, with the connection string
                _oConnection = new System.Data.Odbc.OdbcConnection(_strConnection);

                // Open the connection. 
                _oConnection.Open();
            }
            catch (Exception)
            {
                // Registers a DSN pointing to ROOT\DB\Messen.mdb and retries with the same string.
                // The registration result is not checked, so a failed registration surfaces as the
                // retry's exception.
                try
                {
                    CreateDataSource(ODBC_Drivers.Access2000, this._strDSNName, Path.Combine(this._strRoot, "DB", this._strDBName + ".mdb"));

                    // Create connection object, with the connection string
                    _oConnection = new System.Data.Odbc.OdbcConnection(_strConnection);

                    // Open the connection. 
                    _oConnection.Open();
                }
                catch (Exception ex)
                {
                    // Shows the DSN string together with the error text of the retry.
                    MessageBox.Show(this._strConnection + "\n" + ex.Message);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Close the database
        /// </summary>
        internal void Close()
        {
            if (_oConnection != null)
            {
                _oConnection.Close();
                _oConnection = null;
            }
        }

        /// <summary>
        /// ODBC installer function; it returns true when the request succeeds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ODBCCP32.dll")]
        private static extern bool SQLConfigDataSource(
            IntPtr hwndParent,
            int fRequest,
            String lpszDriver,
            String lpszAttributes
        );


        /// <summary>
        /// The attributes are key=value pairs, each ending in "\0". Example:
        /// "DSN=Messen\0Uid=Admin\0pwd=\0DBQ=C:\Messe\DB\Messen.mdb\0". A zero window handle adds
        /// the DSN without showing a dialog.
        /// </summary>
        public static bool CreateDataSource(string ODBCDriver, string DataSourceName, string DatabasePath)
        {
            return SQLConfigDataSource(
                (IntPtr)0,
                 ODBC_Request_Modes.ODBC_ADD_DSN,
                 ODBCDriver,
                 "DSN=" + DataSourceName + "\0" +
                 "Uid=Admin\0" +
                 "pwd=\0" +
                 "DBQ=" + DatabasePath + "\0");
        }
    }

    class Fairs
    {

    }

    class Fair
    {
        internal long   _lIDNr;
        internal string _strCode;
        internal string _strName;
        internal string _strYear;
        internal string _strBuild;
        internal string _strOperational;
        internal string _strRemoval;

        internal Fair()
        {

        }
    }

    class StandFeature
    {
        internal long   _lIDNr;
        internal string _strName;
        internal string _strSymbol;
        internal string _strPlacing;
        internal string _strStandID;
        internal string _strProduct;

        /// <summary>
        /// Strings start empty instead of null, so values can be written to the database or
        /// compared without null checks.
        /// </summary>
        internal StandFeature()
        {
            _lIDNr = 0;
            _strName = "";
            _strSymbol = "";
            _strPlacing = "";
            _strStandID = "";
            _strProduct = "";
        }
    }

   
}
