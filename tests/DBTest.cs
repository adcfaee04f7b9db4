/*
 * Gives every test class a fresh database and an open planning session. The constructor wipes the
 * data folder beside the test exe and builds Messen.mdb from the Messen.sql script through the
 * SQLite3 ODBC driver. It then points the Messeplanung DSN and the ini ROOT at that database and
 * starts the session that Dispose ends. Tests run one at a time because each one rebuilds the same
 * folder and rewrites the same ini files.
 */
using System;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CynoVia
{
    // Opens the database as the program does: Messeplanung.ini and the DSN beside the test exe,
    // on a fresh database made from the shipped schema
    public class DBTest : IDisposable
    {
        internal PlanningManager _plMan;
        internal FairsDB _oFairsDB;
        internal string _strRoot;
        /// <summary>
        /// Read before any derived constructor runs, so Dispose can undo a culture that a test
        /// class sets.
        /// </summary>
        private CultureInfo _oCulture = Thread.CurrentThread.CurrentCulture;

        public DBTest()
        {
            string strDir = Path.GetDirectoryName(Application.ExecutablePath);
            _strRoot = Path.Combine(strDir, "data");
            if (Directory.Exists(_strRoot))
                Directory.Delete(_strRoot, true);
            Directory.CreateDirectory(Path.Combine(_strRoot, "DB"));
            string strDB = Path.Combine(_strRoot, "DB", "Messen.mdb");
            using (OdbcConnection oConnection = new OdbcConnection("DRIVER=SQLite3;Database=" + strDB))
            {
                oConnection.Open();
                // Statements are split on every semicolon, so the script must keep semicolons out
                // of its literals; blank pieces are skipped.
                foreach (string strSQL in File.ReadAllText(Path.Combine(strDir, "Messen.sql")).Split(';'))
                    if (strSQL.Trim().Length > 0)
                        new OdbcCommand(strSQL, oConnection).ExecuteNonQuery();
            }
            string strODBCIni = Path.Combine(strDir, "odbc.ini");
            File.WriteAllText(strODBCIni, "[Messeplanung]\nDriver=SQLite3\nDatabase=" + strDB + "\n");
            // ODBCINI makes the ODBC driver manager read the DSN file written above.
            Environment.SetEnvironmentVariable("ODBCINI", strODBCIni);
            IniFile.SetIniFileString(Path.Combine(strDir, "Messeplanung.ini"), "DIRECTORIES", "ROOT", _strRoot);

            _plMan = new PlanningManager();
            Assert.True(_plMan.StartDBSession());
            _oFairsDB = new FairsDB(_plMan.getODBCConnectionFairs());
        }

        // run SQL on the fairs database
        internal int Execute(string strSQL)
        {
            // Uses the session's own connection, so rows written here are seen by FairsDB; returns
            // the affected row count.
            return new OdbcCommand(strSQL, _plMan.getODBCConnectionFairs()._oConnection).ExecuteNonQuery();
        }

        public void Dispose()
        {
            _plMan.FinishDBSession();
            Thread.CurrentThread.CurrentCulture = _oCulture;
        }
    }
}
