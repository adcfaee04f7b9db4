using System;
using System.Windows.Forms;

namespace CynoVia
{
    // Main window: administration of fairs, halls, stand features and area options
    internal partial class DlgAdmin : Form
    {
        private FairsDB _oFairsDB;

        internal DlgAdmin()
        {
            InitializeComponent();
        }

        // convert database of older versions before anything is shown
        private void DlgAdmin_Load(object sender, EventArgs e)
        {
            _oFairsDB = new FairsDB(PlanningManager.theManager().getODBCConnectionFairs());
            if (!_oFairsDB.ConvertIfOld())
            {
                Close();
                return;
            }
        }
    }
}
