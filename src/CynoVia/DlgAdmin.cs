/*
 * Administers fairs, a shared hall set, the halls used by each fair, stand features and area
 * display options, each on its own tab, with every change going straight to the database through a
 * FairsDB object created when the window loads. Lists are filled by FillList, which keeps each
 * row's object in its Tag so that Chosen can hand that same object back to the change and delete
 * handlers. Those handlers edit the object in place, write it to the database and then reload the
 * list. The fair picked on the first tab becomes the planning manager's current fair. The fair
 * halls tab and the non-default feature and area tabs work on that fair. Other tabs are loaded
 * each time they are selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CynoVia
{
    // Main window: administration of fairs, halls, stand features and area options
    internal partial class DlgAdmin : Form
    {
        /// <summary>
        /// Set only in DlgAdmin_Load, so every handler relies on the load having run first.
        /// </summary>
        private FairsDB _oFairsDB;
        /// <summary>
        /// Kept in the same order as the items of cbHallSet, so the combo's SelectedIndex indexes
        /// this list directly.
        /// </summary>
        private List<Hall> _lHallSet = new List<Hall>();

        internal DlgAdmin()
        {
            InitializeComponent();
        }

        // convert database of older versions before anything is shown
        private void DlgAdmin_Load(object sender, EventArgs e)
        {
            // The database object must exist before FillPickLists and the search use it.
            _oFairsDB = new FairsDB(PlanningManager.theManager().getODBCConnectionFairs());
            // If the conversion fails the window closes, and return keeps the pick lists and the
            // search from running against the database.
            if (!_oFairsDB.ConvertIfOld())
            {
                Close();
                return;
            }
            FillPickLists();
            // Runs the search with whatever the pick lists hold at this point, so the fair list is
            // filled on opening.
            btnSearch_Click(null, null);
        }

        // show objects in a list, each row keeps its object in Tag
        private static void FillList<T>(ListView lv, IEnumerable<T> objects, Func<T, string[]> columns)
        {
            // Old rows go first, so the list shows only the objects passed in.
            lv.Items.Clear();
            foreach (T o in objects)
                lv.Items.Add(new ListViewItem(columns(o)) { Tag = o });
        }

        // object of the chosen row, null if none (with message strNone if given)
        private static T Chosen<T>(ListView lv, string strNone) where T : class
        {
            // Only the first selected row counts; the cast assumes the list was filled by FillList
            // with objects of type T.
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
            // Sorts the caller's array in place, not a copy.
            Array.Sort(strItems);
            // Clearing the items can change the text, which is why it was saved above and is put
            // back after the new items.
            cb.Items.Clear();
            cb.Items.AddRange(strItems);
            cb.Text = strText;
        }

        // fill the chosen tab from the database
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each switch reloads from the database; the tab Messen is not reloaded here, as its
            // list is refreshed by its own buttons.
            if (tabControl.SelectedTab == tabHallSet)
                ShowHallSet();
            else if (tabControl.SelectedTab == tabFairHalls)
                ShowFairHalls();
            else if (tabControl.SelectedTab == tabFeatures)
                ShowFeatures();
            else if (tabControl.SelectedTab == tabAreaOptions)
                ShowAreaOptions();
        }

        // current fair from tab Messen, null with message if none
        private Fair CurrentFair()
        {
            Fair oFair = PlanningManager.theManager().getCurrentFair();
            // An IDNr of 0 is taken to mean that no fair has been chosen.
            if (oFair._lIDNr != 0)
                return oFair;
            MessageBox.Show("Keine Messe ausgewaehlt (Reiter Messen)");
            return null;
        }

        // IDNr a tab works on: 0 for the defaults of all fairs, else the current fair's, -1 if none
        private long OptionsIDNr(CheckBox chkDefault)
        {
            // With the default box checked no fair is needed, so no message can appear.
            if (chkDefault.Checked)
                return 0;
            Fair oFair = CurrentFair();
            // Callers test for a value below 0 and stop, as CurrentFair has already told the user.
            return oFair == null ? -1 : oFair._lIDNr;
        }

        // true if no fair uses it or the user wants to delete it anyway
        private static bool ConfirmDelete(string strWhat, int nUsages)
        {
            // With no usages the short circuit skips the dialog, so deletion goes ahead without a
            // question.
            return nUsages == 0 || MessageBox.Show(strWhat + " wird von " + nUsages + " Messen verwendet. Trotzdem loeschen?",
                "Loeschen", MessageBoxButtons.YesNo) == DialogResult.Yes;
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
            // Only a committed pick from the list narrows the others; typing a year does not.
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
            // Search priority is name, then code with year, then code alone, then year alone; e.g.
            // name empty, code set and year empty calls RetrieveFairs(code, false).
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
            // Six columns per fair, in the order code, year, name, operational, build, removal.
            FillList(lvFairs, fairs, oFair => new string[] { oFair._strCode, oFair._strYear, oFair._strName,
                oFair._strOperational, oFair._strBuild, oFair._strRemoval });
        }

        // chosen fair becomes the current fair of the other tabs
        private void lvFairs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when the selection is cleared; then nothing is chosen and the fields keep
            // their old values.
            Fair oFair = Chosen<Fair>(lvFairs, null);
            if (oFair == null)
                return;
            tbCode.Text = oFair._strCode;
            tbYear.Text = oFair._strYear;
            tbName.Text = oFair._strName;
            tbOperational.Text = oFair._strOperational;
            tbBuild.Text = oFair._strBuild;
            tbRemoval.Text = oFair._strRemoval;
            // The other tabs read this fair through CurrentFair.
            PlanningManager.theManager().setCurrentFair(oFair);
        }

        private void ReadFair(Fair oFair)
        {
            // Copies every field into the object; the caller decides whether it is new or the one
            // held in a list row.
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
            // The name is cleared so the search falls to the code and year branch and shows the
            // saved fair.
            cbName.Text = "";
            // Refreshing the pick lists makes a new code or year selectable.
            FillPickLists();
            btnSearch_Click(null, null);
        }

        private void btnFairNew_Click(object sender, EventArgs e)
        {
            // Code and year together identify a fair, so both are required before the duplicate
            // check.
            if (tbCode.Text.Length == 0 || tbYear.Text.Length == 0)
            {
                MessageBox.Show("Kostentraeger und Jahr muessen angegeben werden");
                return;
            }
            // Blocks a second fair with the same code and year.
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
            // Edits the object in the row's Tag directly, so the list shows the new values even
            // before it is reloaded.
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
            // The fair's hall, feature and area rows are removed before the fair itself.
            _oFairsDB.DeleteFeatureUsages(oFair._lIDNr);
            _oFairsDB.DeleteHallUsages(oFair._lIDNr);
            _oFairsDB.DeleteAreaUsages(oFair._lIDNr);
            _oFairsDB.DeleteFair(oFair);
            // Clears the current fair so the other tabs no longer work on the deleted one.
            PlanningManager.theManager().setCurrentFair(null);
            // Empty code and year make the search fall through to the code "%".
            ShowFairs("", "");
        }

        #endregion

        #region tab Hallensatz

        private void ShowHallSet()
        {
            // Numbers are shown with ToString, which is the form ParseNumber reads back when a row
            // is edited.
            FillList(lvHallSet, _oFairsDB.RetrieveHallSet(), oHall => new string[] { oHall._strNumber, oHall._strName,
                oHall._strFileName, oHall._strRemark, oHall._dRefX.ToString(), oHall._dRefY.ToString(), oHall._dAngle.ToString() });
        }

        private void lvHallSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvHallSet, null);
            if (oHall == null)
                return;
            tbHallNumber.Text = oHall._strNumber;
            tbHallName.Text = oHall._strName;
            tbHallFile.Text = oHall._strFileName;
            tbHallRemark.Text = oHall._strRemark;
            // These numbers are turned back into text with the same formatting the list uses.
            tbRefX.Text = oHall._dRefX.ToString();
            tbRefY.Text = oHall._dRefY.ToString();
            tbAngle.Text = oHall._dAngle.ToString();
        }

        // number of a field, empty is 0
        private static bool ParseNumber(TextBox tb, out double d)
        {
            d = 0.0;
            // Blank or whitespace-only text counts as 0 and is accepted; other text must parse as
            // a double, so " " gives 0 while "abc" fails.
            return tb.Text.Trim().Length == 0 || double.TryParse(tb.Text, out d);
        }

        // read the fields into a hall, false with message if a number is wrong
        private bool ReadHall(Hall oHall)
        {
            double dRefX, dRefY, dAngle;
            // All three numbers are parsed before any field is assigned, so a failure leaves the
            // hall unchanged.
            if (!ParseNumber(tbRefX, out dRefX) || !ParseNumber(tbRefY, out dRefY) || !ParseNumber(tbAngle, out dAngle))
            {
                MessageBox.Show("RefX, RefY und Winkel muessen Zahlen sein");
                return false;
            }
            // The hall number is not read from the form; it is generated for new halls and kept
            // for existing ones.
            oHall._strName = tbHallName.Text;
            oHall._strFileName = tbHallFile.Text;
            oHall._strRemark = tbHallRemark.Text;
            oHall._dRefX = dRefX;
            oHall._dRefY = dRefY;
            oHall._dAngle = dAngle;
            return true;
        }

        private void btnHallNew_Click(object sender, EventArgs e)
        {
            Hall oHall = new Hall();
            // The name is checked before ReadHall, so a missing name is reported even when the
            // numbers are also wrong.
            if (tbHallName.Text.Length == 0)
            {
                MessageBox.Show("Bezeichnung muss angegeben werden");
                return;
            }
            if (!ReadHall(oHall))
                return;
            // A number is only requested once all fields have passed validation.
            oHall._strNumber = _oFairsDB.GenerateNewHallNumber();
            _oFairsDB.InsertHall(oHall);
            // Shows the generated number to the user, since it was not typed.
            tbHallNumber.Text = oHall._strNumber;
            ShowHallSet();
        }

        private void btnHallChange_Click(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvHallSet, "Keine Halle ausgewaehlt");
            // The hall in the row is edited in place only when ReadHall succeeds.
            if (oHall == null || !ReadHall(oHall))
                return;
            _oFairsDB.UpdateHall(oHall);
            ShowHallSet();
        }

        // delete hall from hall set, asking if fairs use it
        private void btnHallDelete_Click(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvHallSet, "Keine Halle ausgewaehlt");
            if (oHall == null)
                return;
            // Usages are counted by hall number across fairs, and the user is asked only if that
            // count is above 0.
            if (!ConfirmDelete("Halle " + oHall._strNumber, _oFairsDB.RetrieveHallUsages(oHall._strNumber).Count))
                return;
            _oFairsDB.DeleteHall(oHall);
            ShowHallSet();
        }

        #endregion

        #region tab Hallen der Messe

        private void ShowFairHalls()
        {
            // Reloads the hall set so halls added on the tab Hallensatz appear in the pick list.
            _lHallSet = new List<Hall>(_oFairsDB.RetrieveHallSet());
            cbHallSet.Items.Clear();
            foreach (Hall oHall in _lHallSet)
                cbHallSet.Items.Add(oHall._strNumber + " " + oHall._strName);
            // Cleared before the fair check so no rows of an earlier fair remain when there is no
            // current fair.
            lvFairHalls.Items.Clear();
            Fair oFair = CurrentFair();
            // The hall pick list is filled even when no fair is chosen.
            if (oFair == null)
                return;
            // Seven columns; the with-previous flag shows as Ja or Nein.
            FillList(lvFairHalls, _oFairsDB.RetrieveHalls(oFair._lIDNr), oHall => new string[] { oHall._strNumber, oHall._strName,
                oHall._strState, oHall._bWithPrevious ? "Ja" : "Nein", oHall._strUser, oHall._dateLastModified.ToString(), oHall._strRemark });
        }

        private void lvFairHalls_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvFairHalls, null);
            if (oHall == null)
                return;
            // Shows the usage's state in the state combo.
            cbUsageState.SelectedItem = oHall._strState;
            chkWithPrevious.Checked = oHall._bWithPrevious;
            tbUsageRemark.Text = oHall._strRemark;
        }

        // add hall of the hall set to the current fair
        private void btnUsageAdd_Click(object sender, EventArgs e)
        {
            Fair oFair = CurrentFair();
            if (oFair == null)
                return;
            if (cbHallSet.SelectedIndex < 0)
            {
                MessageBox.Show("Keine Halle ausgewaehlt");
                return;
            }
            // Valid because _lHallSet and the combo items were built together in ShowFairHalls.
            string strNumber = _lHallSet[cbHallSet.SelectedIndex]._strNumber;
            // A hall can be assigned to a fair only once.
            if (_oFairsDB.RetrieveHallUsage(oFair._lIDNr, strNumber) != null)
            {
                MessageBox.Show("Halle " + strNumber + " ist der Messe bereits zugeordnet");
                return;
            }
            // Takes the hall from the database by number rather than the cached copy, then turns
            // it into a usage row for this fair.
            Hall oHall = _oFairsDB.RetrieveHall(strNumber);
            oHall._lIDNr = oFair._lIDNr;
            // Every new usage starts with the state NEW and is stamped with the current user and
            // time.
            oHall._strState = "NEW";
            oHall._strUser = Environment.UserName;
            oHall._dateLastModified = DateTime.Now;
            _oFairsDB.InsertHallUsage(oHall);
            ShowFairHalls();
        }

        private void btnUsageChange_Click(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvFairHalls, "Keine Halle der Messe ausgewaehlt");
            if (oHall == null)
                return;
            // Uses the combo's text, so a typed state is saved as typed.
            oHall._strState = cbUsageState.Text;
            oHall._bWithPrevious = chkWithPrevious.Checked;
            oHall._strRemark = tbUsageRemark.Text;
            // Every change restamps user and time, which the list shows in its user and date
            // columns.
            oHall._strUser = Environment.UserName;
            oHall._dateLastModified = DateTime.Now;
            _oFairsDB.UpdateHallUsage(oHall);
            ShowFairHalls();
        }

        private void btnUsageRemove_Click(object sender, EventArgs e)
        {
            Hall oHall = Chosen<Hall>(lvFairHalls, "Keine Halle der Messe ausgewaehlt");
            if (oHall == null)
                return;
            // Removes only the hall's usage by this fair; the hall stays in the hall set.
            _oFairsDB.DeleteHallUsage(oHall);
            ShowFairHalls();
        }

        #endregion

        #region tab Ausstattungen

        private void ShowFeatures()
        {
            // Cleared first so no stale rows remain when OptionsIDNr returns -1.
            lvFeatures.Items.Clear();
            // 0 lists the defaults, otherwise the current fair's features.
            long lIDNr = OptionsIDNr(chkFeatureDefault);
            if (lIDNr < 0)
                return;
            FillList(lvFeatures, _oFairsDB.RetrieveFeatures(lIDNr), oFeature => new string[] { oFeature._strName,
                oFeature._strSymbol, oFeature._strPlacing });
        }

        private void chkFeatureDefault_CheckedChanged(object sender, EventArgs e)
        {
            ShowFeatures();
        }

        private void lvFeatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            StandFeature oFeature = Chosen<StandFeature>(lvFeatures, null);
            if (oFeature == null)
                return;
            tbFeatureName.Text = oFeature._strName;
            tbFeatureSymbol.Text = oFeature._strSymbol;
            tbFeaturePlacing.Text = oFeature._strPlacing;
        }

        private void btnFeatureNew_Click(object sender, EventArgs e)
        {
            long lIDNr = OptionsIDNr(chkFeatureDefault);
            if (lIDNr < 0)
                return;
            if (tbFeatureName.Text.Length == 0)
            {
                MessageBox.Show("Ausstattung muss angegeben werden");
                return;
            }
            // Names must be unique within one IDNr; the same name may exist both as a default and
            // for a fair.
            if (_oFairsDB.RetrieveFeature(lIDNr, tbFeatureName.Text) != null)
            {
                MessageBox.Show("Ausstattung " + tbFeatureName.Text + " existiert bereits");
                return;
            }
            StandFeature oFeature = new StandFeature();
            // The row belongs to the defaults when lIDNr is 0, else to the current fair.
            oFeature._lIDNr = lIDNr;
            oFeature._strName = tbFeatureName.Text;
            oFeature._strSymbol = tbFeatureSymbol.Text;
            oFeature._strPlacing = tbFeaturePlacing.Text;
            _oFairsDB.InsertFeature(oFeature);
            ShowFeatures();
        }

        private void btnFeatureChange_Click(object sender, EventArgs e)
        {
            StandFeature oFeature = Chosen<StandFeature>(lvFeatures, "Keine Ausstattung ausgewaehlt");
            if (oFeature == null)
                return;
            // The name is not copied back; an edited name field has no effect on a change.
            oFeature._strSymbol = tbFeatureSymbol.Text;
            oFeature._strPlacing = tbFeaturePlacing.Text;
            _oFairsDB.UpdateFeature(oFeature);
            ShowFeatures();
        }

        // delete feature, asking if fairs use a default
        private void btnFeatureDelete_Click(object sender, EventArgs e)
        {
            StandFeature oFeature = Chosen<StandFeature>(lvFeatures, "Keine Ausstattung ausgewaehlt");
            // Usages are counted only for a default (IDNr 0); a fair's own feature passes 0 and is
            // deleted without a question.
            if (oFeature == null || !ConfirmDelete("Ausstattung " + oFeature._strName,
                oFeature._lIDNr == 0 ? _oFairsDB.RetrieveFeatureUsages(oFeature._strName).Count : 0))
                return;
            _oFairsDB.DeleteFeature(oFeature);
            ShowFeatures();
        }

        #endregion

        #region tab Flaechendarstellung

        private void ShowAreaOptions()
        {
            // Cleared first for the same reason as the feature list.
            lvAreaOptions.Items.Clear();
            long lIDNr = OptionsIDNr(chkAreaDefault);
            if (lIDNr < 0)
                return;
            // The colour integer is shown as its decimal text, which ReadColor parses back.
            FillList(lvAreaOptions, _oFairsDB.RetrieveAreaOptions(lIDNr), oArea => new string[] { oArea._strState,
                oArea._iColor.ToString(), oArea._strHatch });
        }

        private void chkAreaDefault_CheckedChanged(object sender, EventArgs e)
        {
            ShowAreaOptions();
        }

        private void lvAreaOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            AreaOptions oArea = Chosen<AreaOptions>(lvAreaOptions, null);
            if (oArea == null)
                return;
            tbAreaState.Text = oArea._strState;
            tbAreaColor.Text = oArea._iColor.ToString();
            tbAreaHatch.Text = oArea._strHatch;
        }

        // colour of the field, false with message if not a whole number
        private bool ReadColor(out int iColor)
        {
            // Unlike ParseNumber an empty field fails here, so a colour must always be given.
            if (int.TryParse(tbAreaColor.Text, out iColor))
                return true;
            MessageBox.Show("Farbe muss eine ganze Zahl sein");
            return false;
        }

        private void btnAreaNew_Click(object sender, EventArgs e)
        {
            long lIDNr = OptionsIDNr(chkAreaDefault);
            int iColor;
            // OptionsIDNr is called first and may show its message before any field is checked.
            if (lIDNr < 0)
                return;
            if (tbAreaState.Text.Length == 0)
            {
                MessageBox.Show("Standstatus muss angegeben werden");
                return;
            }
            // Checks run in the order fair, state, colour, duplicate, so only the first problem is
            // reported.
            if (!ReadColor(out iColor))
                return;
            // A state may have only one options row per IDNr.
            if (_oFairsDB.RetrieveAreaOptions(lIDNr, tbAreaState.Text) != null)
            {
                MessageBox.Show("Standstatus " + tbAreaState.Text + " existiert bereits");
                return;
            }
            AreaOptions oArea = new AreaOptions();
            oArea._lIDNr = lIDNr;
            oArea._strState = tbAreaState.Text;
            oArea._iColor = iColor;
            oArea._strHatch = tbAreaHatch.Text;
            _oFairsDB.InsertAreaOptions(oArea);
            ShowAreaOptions();
        }

        private void btnAreaChange_Click(object sender, EventArgs e)
        {
            AreaOptions oArea = Chosen<AreaOptions>(lvAreaOptions, "Kein Standstatus ausgewaehlt");
            int iColor;
            // The state is the key and is not copied back; only colour and hatch change.
            if (oArea == null || !ReadColor(out iColor))
                return;
            oArea._iColor = iColor;
            oArea._strHatch = tbAreaHatch.Text;
            _oFairsDB.UpdateAreaOptions(oArea);
            ShowAreaOptions();
        }

        // delete area options, asking if fairs use a default
        private void btnAreaDelete_Click(object sender, EventArgs e)
        {
            AreaOptions oArea = Chosen<AreaOptions>(lvAreaOptions, "Kein Standstatus ausgewaehlt");
            // As with features, usages are counted only for defaults; a fair's own row gives 0 and
            // no question.
            if (oArea == null || !ConfirmDelete("Standstatus " + oArea._strState,
                oArea._lIDNr == 0 ? _oFairsDB.RetrieveAreaOptionUsages(oArea._strState).Count : 0))
                return;
            _oFairsDB.DeleteAreaOptions(oArea);
            ShowAreaOptions();
        }

        #endregion
    }
}
