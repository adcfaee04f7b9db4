using System;
using System.Collections.Generic;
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
            FillPickLists();
            btnSearch_Click(null, null);
        }

        // show objects in a list, each row keeps its object in Tag
        private static void FillList<T>(ListView lv, IEnumerable<T> objects, Func<T, string[]> columns)
        {
            lv.Items.Clear();
            foreach (T o in objects)
                lv.Items.Add(new ListViewItem(columns(o)) { Tag = o });
        }

        // object of the chosen row, null if none (with message strNone if given)
        private static T Chosen<T>(ListView lv, string strNone) where T : class
        {
            if (lv.SelectedItems.Count > 0)
                return (T)lv.SelectedItems[0].Tag;
            if (strNone != null)
                MessageBox.Show(strNone);
            return null;
        }

        // set the items of a pick list, keeping what is typed
        private static void SetItems(ComboBox cb, string[] strItems)
        {
            string strText = cb.Text;
            Array.Sort(strItems);
            cb.Items.Clear();
            cb.Items.AddRange(strItems);
            cb.Text = strText;
        }

        #region tab Messen

        private void FillPickLists()
        {
            SetItems(cbCode, _oFairsDB.FindCodes());
            SetItems(cbYear, _oFairsDB.FindYears());
            SetItems(cbName, _oFairsDB.FindNames());
        }

        // a chosen year narrows codes and names
        private void cbYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string strYear = (string)cbYear.SelectedItem;
            SetItems(cbCode, _oFairsDB.FindCodes(strYear));
            SetItems(cbName, _oFairsDB.FindNames(strYear));
        }

        // a chosen code narrows years
        private void cbCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetItems(cbYear, _oFairsDB.FindYears((string)cbCode.SelectedItem));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LinkedList<Fair> fairs;
            if (cbName.Text.Length > 0)
                fairs = _oFairsDB.RetrieveFairsByName(cbName.Text, false);
            else if (cbCode.Text.Length > 0 && cbYear.Text.Length > 0)
                fairs = _oFairsDB.RetrieveFairs(cbCode.Text, cbYear.Text, false);
            else if (cbCode.Text.Length > 0)
                fairs = _oFairsDB.RetrieveFairs(cbCode.Text, false);
            else if (cbYear.Text.Length > 0)
                fairs = _oFairsDB.RetrieveFairsOfYear(cbYear.Text, false);
            else
                fairs = _oFairsDB.RetrieveFairs("%", false);
            FillList(lvFairs, fairs, oFair => new string[] { oFair._strCode, oFair._strYear, oFair._strName,
                oFair._strOperational, oFair._strBuild, oFair._strRemoval });
        }

        // chosen fair becomes the current fair of the other tabs
        private void lvFairs_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fair oFair = Chosen<Fair>(lvFairs, null);
            if (oFair == null)
                return;
            tbCode.Text = oFair._strCode;
            tbYear.Text = oFair._strYear;
            tbName.Text = oFair._strName;
            tbOperational.Text = oFair._strOperational;
            tbBuild.Text = oFair._strBuild;
            tbRemoval.Text = oFair._strRemoval;
            PlanningManager.theManager().setCurrentFair(oFair);
        }

        private void ReadFair(Fair oFair)
        {
            oFair._strCode = tbCode.Text;
            oFair._strYear = tbYear.Text;
            oFair._strName = tbName.Text;
            oFair._strOperational = tbOperational.Text;
            oFair._strBuild = tbBuild.Text;
            oFair._strRemoval = tbRemoval.Text;
        }

        // show fairs of this code and year again
        private void ShowFairs(string strCode, string strYear)
        {
            cbCode.Text = strCode;
            cbYear.Text = strYear;
            cbName.Text = "";
            FillPickLists();
            btnSearch_Click(null, null);
        }

        private void btnFairNew_Click(object sender, EventArgs e)
        {
            if (tbCode.Text.Length == 0 || tbYear.Text.Length == 0)
            {
                MessageBox.Show("Kostentraeger und Jahr muessen angegeben werden");
                return;
            }
            if (_oFairsDB.RetrieveFairs(tbCode.Text, tbYear.Text, true).Count > 0)
            {
                MessageBox.Show("Messe " + tbCode.Text + " " + tbYear.Text + " existiert bereits");
                return;
            }
            Fair oFair = new Fair();
            ReadFair(oFair);
            _oFairsDB.InsertFair(oFair);
            ShowFairs(oFair._strCode, oFair._strYear);
        }

        private void btnFairChange_Click(object sender, EventArgs e)
        {
            Fair oFair = Chosen<Fair>(lvFairs, "Keine Messe ausgewaehlt");
            if (oFair == null)
                return;
            ReadFair(oFair);
            _oFairsDB.UpdateFair(oFair);
            ShowFairs(oFair._strCode, oFair._strYear);
        }

        // delete fair with its hall, feature and area rows
        private void btnFairDelete_Click(object sender, EventArgs e)
        {
            Fair oFair = Chosen<Fair>(lvFairs, "Keine Messe ausgewaehlt");
            if (oFair == null)
                return;
            if (MessageBox.Show("Messe " + oFair._strCode + " " + oFair._strYear + " mit ihren Hallen, Ausstattungen und Flaechendarstellungen loeschen?",
                "Messe loeschen", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            _oFairsDB.DeleteFeatureUsages(oFair._lIDNr);
            _oFairsDB.DeleteHallUsages(oFair._lIDNr);
            _oFairsDB.DeleteAreaUsages(oFair._lIDNr);
            _oFairsDB.DeleteFair(oFair);
            PlanningManager.theManager().setCurrentFair(null);
            ShowFairs("", "");
        }

        #endregion
    }
}
