/*
 * Holds one shared set of session state, a database connection plus the current user, fair and
 * planning, reached through a static accessor that the constructor fills. AreaOptions only holds
 * four fields with zero or empty defaults.
 */
namespace CynoVia
{
    internal class AreaOptions
    {
        internal long _lIDNr;
        internal string _strState;
        internal int _iColor;
        internal string _strHatch;
        internal AreaOptions()
        {
            _lIDNr = 0;
            _strState = "";
            _iColor = 0;
            _strHatch = "";
        }
    }

    internal class PlanningManager
    {
        private static PlanningManager _theManager;
        private ODBCConnectionFairs _oODBC;
        private Fair _oFair;
        private Planning _oPlanning;
        private User _oUser;

        /// <summary>
        /// Returns null until a PlanningManager is constructed; each later construction replaces
        /// the instance returned.
        /// </summary>
        internal static PlanningManager theManager()
        {
            return _theManager;
        }

        internal PlanningManager()
        {
            // The connection is created here but not opened; StartDBSession opens a fresh one.
            _oODBC = new ODBCConnectionFairs();
            _theManager = this;
        }

        internal ODBCConnectionFairs getODBCConnectionFairs()
        {
            return _oODBC;
        }

        internal bool StartDBSession()
        {
            // The old connection is closed before being replaced; the result is whatever Open
            // reports.
            FinishDBSession();

            _oODBC = new ODBCConnectionFairs();
            return _oODBC.Open();
        }

        internal void FinishDBSession()
        {
            if (_oODBC != null)
            {
                _oODBC.Close();
                // Until StartDBSession runs again, getODBCConnectionFairs returns null.
                _oODBC = null;
            }
        }

        internal void setCurrentUser(User oUser)
        {
            _oUser = oUser;
        }

        internal User getCurrentUser()
        {
            return _oUser;
        }

        internal void setCurrentFair(Fair oFair)
        {
            _oFair = oFair;
        }

        internal Fair getCurrentFair()
        {
            // Lazily creates a default Fair, so this getter does not return null, unlike the user
            // and planning getters.
            if (_oFair == null)
            {
                _oFair = new Fair();
            }
            return _oFair;
        }

        internal void setCurrentPlanning(Planning oPlanning)
        {
            _oPlanning = oPlanning;
        }

        internal Planning getCurrentPlanning()
        {
            return _oPlanning;
        }
    }
}
