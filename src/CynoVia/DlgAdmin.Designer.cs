namespace CynoVia
{
    partial class DlgAdmin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabFairs = new System.Windows.Forms.TabPage();
            this.tabHallSet = new System.Windows.Forms.TabPage();
            this.tabFairHalls = new System.Windows.Forms.TabPage();
            this.tabFeatures = new System.Windows.Forms.TabPage();
            this.tabAreaOptions = new System.Windows.Forms.TabPage();
            this.cbCode = new System.Windows.Forms.ComboBox();
            this.lblSearchCode = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblSearchYear = new System.Windows.Forms.Label();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.lblSearchName = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lvFairs = new System.Windows.Forms.ListView();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbOperational = new System.Windows.Forms.TextBox();
            this.lblOperational = new System.Windows.Forms.Label();
            this.tbBuild = new System.Windows.Forms.TextBox();
            this.lblBuild = new System.Windows.Forms.Label();
            this.tbRemoval = new System.Windows.Forms.TextBox();
            this.lblRemoval = new System.Windows.Forms.Label();
            this.btnFairNew = new System.Windows.Forms.Button();
            this.btnFairChange = new System.Windows.Forms.Button();
            this.btnFairDelete = new System.Windows.Forms.Button();
            this.lvHallSet = new System.Windows.Forms.ListView();
            this.tbHallNumber = new System.Windows.Forms.TextBox();
            this.lblHallNumber = new System.Windows.Forms.Label();
            this.tbHallName = new System.Windows.Forms.TextBox();
            this.lblHallName = new System.Windows.Forms.Label();
            this.tbHallFile = new System.Windows.Forms.TextBox();
            this.lblHallFile = new System.Windows.Forms.Label();
            this.tbHallRemark = new System.Windows.Forms.TextBox();
            this.lblHallRemark = new System.Windows.Forms.Label();
            this.tbRefX = new System.Windows.Forms.TextBox();
            this.lblRefX = new System.Windows.Forms.Label();
            this.tbRefY = new System.Windows.Forms.TextBox();
            this.lblRefY = new System.Windows.Forms.Label();
            this.tbAngle = new System.Windows.Forms.TextBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.btnHallNew = new System.Windows.Forms.Button();
            this.btnHallChange = new System.Windows.Forms.Button();
            this.btnHallDelete = new System.Windows.Forms.Button();
            this.lvFairHalls = new System.Windows.Forms.ListView();
            this.cbHallSet = new System.Windows.Forms.ComboBox();
            this.lblHallSet = new System.Windows.Forms.Label();
            this.btnUsageAdd = new System.Windows.Forms.Button();
            this.cbUsageState = new System.Windows.Forms.ComboBox();
            this.lblUsageState = new System.Windows.Forms.Label();
            this.chkWithPrevious = new System.Windows.Forms.CheckBox();
            this.tbUsageRemark = new System.Windows.Forms.TextBox();
            this.lblUsageRemark = new System.Windows.Forms.Label();
            this.btnUsageChange = new System.Windows.Forms.Button();
            this.btnUsageRemove = new System.Windows.Forms.Button();
            this.chkFeatureDefault = new System.Windows.Forms.CheckBox();
            this.lvFeatures = new System.Windows.Forms.ListView();
            this.tbFeatureName = new System.Windows.Forms.TextBox();
            this.lblFeatureName = new System.Windows.Forms.Label();
            this.tbFeatureSymbol = new System.Windows.Forms.TextBox();
            this.lblFeatureSymbol = new System.Windows.Forms.Label();
            this.tbFeaturePlacing = new System.Windows.Forms.TextBox();
            this.lblFeaturePlacing = new System.Windows.Forms.Label();
            this.btnFeatureNew = new System.Windows.Forms.Button();
            this.btnFeatureChange = new System.Windows.Forms.Button();
            this.btnFeatureDelete = new System.Windows.Forms.Button();
            this.chkAreaDefault = new System.Windows.Forms.CheckBox();
            this.lvAreaOptions = new System.Windows.Forms.ListView();
            this.tbAreaState = new System.Windows.Forms.TextBox();
            this.lblAreaState = new System.Windows.Forms.Label();
            this.tbAreaColor = new System.Windows.Forms.TextBox();
            this.lblAreaColor = new System.Windows.Forms.Label();
            this.tbAreaHatch = new System.Windows.Forms.TextBox();
            this.lblAreaHatch = new System.Windows.Forms.Label();
            this.btnAreaNew = new System.Windows.Forms.Button();
            this.btnAreaChange = new System.Windows.Forms.Button();
            this.btnAreaDelete = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabFairs.SuspendLayout();
            this.tabHallSet.SuspendLayout();
            this.tabFairHalls.SuspendLayout();
            this.tabFeatures.SuspendLayout();
            this.tabAreaOptions.SuspendLayout();
            this.SuspendLayout();
            // tabControl
            this.tabControl.Controls.Add(this.tabFairs);
            this.tabControl.Controls.Add(this.tabHallSet);
            this.tabControl.Controls.Add(this.tabFairHalls);
            this.tabControl.Controls.Add(this.tabFeatures);
            this.tabControl.Controls.Add(this.tabAreaOptions);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(784, 501);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // tabFairs
            this.tabFairs.Controls.Add(this.cbCode);
            this.tabFairs.Controls.Add(this.lblSearchCode);
            this.tabFairs.Controls.Add(this.cbYear);
            this.tabFairs.Controls.Add(this.lblSearchYear);
            this.tabFairs.Controls.Add(this.cbName);
            this.tabFairs.Controls.Add(this.lblSearchName);
            this.tabFairs.Controls.Add(this.btnSearch);
            this.tabFairs.Controls.Add(this.lvFairs);
            this.tabFairs.Controls.Add(this.tbCode);
            this.tabFairs.Controls.Add(this.lblCode);
            this.tabFairs.Controls.Add(this.tbYear);
            this.tabFairs.Controls.Add(this.lblYear);
            this.tabFairs.Controls.Add(this.tbName);
            this.tabFairs.Controls.Add(this.lblName);
            this.tabFairs.Controls.Add(this.tbOperational);
            this.tabFairs.Controls.Add(this.lblOperational);
            this.tabFairs.Controls.Add(this.tbBuild);
            this.tabFairs.Controls.Add(this.lblBuild);
            this.tabFairs.Controls.Add(this.tbRemoval);
            this.tabFairs.Controls.Add(this.lblRemoval);
            this.tabFairs.Controls.Add(this.btnFairNew);
            this.tabFairs.Controls.Add(this.btnFairChange);
            this.tabFairs.Controls.Add(this.btnFairDelete);
            this.tabFairs.Name = "tabFairs";
            this.tabFairs.TabIndex = 0;
            this.tabFairs.Text = "Messen";
            // cbCode
            this.cbCode.Location = new System.Drawing.Point(90, 12);
            this.cbCode.Name = "cbCode";
            this.cbCode.Size = new System.Drawing.Size(110, 21);
            this.cbCode.SelectionChangeCommitted += new System.EventHandler(this.cbCode_SelectionChangeCommitted);
            // lblSearchCode
            this.lblSearchCode.Location = new System.Drawing.Point(8, 15);
            this.lblSearchCode.Name = "lblSearchCode";
            this.lblSearchCode.Text = "Kostentraeger";
            // cbYear
            this.cbYear.Location = new System.Drawing.Point(250, 12);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(70, 21);
            this.cbYear.SelectionChangeCommitted += new System.EventHandler(this.cbYear_SelectionChangeCommitted);
            // lblSearchYear
            this.lblSearchYear.Location = new System.Drawing.Point(215, 15);
            this.lblSearchYear.Name = "lblSearchYear";
            this.lblSearchYear.Text = "Jahr";
            // cbName
            this.cbName.Location = new System.Drawing.Point(375, 12);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(220, 21);
            // lblSearchName
            this.lblSearchName.Location = new System.Drawing.Point(335, 15);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Text = "Name";
            // btnSearch
            this.btnSearch.Location = new System.Drawing.Point(610, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 23);
            this.btnSearch.Text = "Suchen";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // lvFairs
            this.lvFairs.Columns.Add("Kostentraeger", 90);
            this.lvFairs.Columns.Add("Jahr", 50);
            this.lvFairs.Columns.Add("Name", 200);
            this.lvFairs.Columns.Add("Laufzeit", 130);
            this.lvFairs.Columns.Add("Aufbauzeitraum", 130);
            this.lvFairs.Columns.Add("Abbauzeitraum", 130);
            this.lvFairs.FullRowSelect = true;
            this.lvFairs.HideSelection = false;
            this.lvFairs.Location = new System.Drawing.Point(8, 40);
            this.lvFairs.MultiSelect = false;
            this.lvFairs.Name = "lvFairs";
            this.lvFairs.Size = new System.Drawing.Size(755, 300);
            this.lvFairs.View = System.Windows.Forms.View.Details;
            this.lvFairs.SelectedIndexChanged += new System.EventHandler(this.lvFairs_SelectedIndexChanged);
            // tbCode
            this.tbCode.Location = new System.Drawing.Point(108, 355);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(150, 20);
            // lblCode
            this.lblCode.Location = new System.Drawing.Point(8, 358);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Kostentraeger";
            // tbYear
            this.tbYear.Location = new System.Drawing.Point(368, 355);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(150, 20);
            // lblYear
            this.lblYear.Location = new System.Drawing.Point(268, 358);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Jahr";
            // tbName
            this.tbName.Location = new System.Drawing.Point(628, 355);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(150, 20);
            // lblName
            this.lblName.Location = new System.Drawing.Point(528, 358);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // tbOperational
            this.tbOperational.Location = new System.Drawing.Point(108, 383);
            this.tbOperational.Name = "tbOperational";
            this.tbOperational.Size = new System.Drawing.Size(150, 20);
            // lblOperational
            this.lblOperational.Location = new System.Drawing.Point(8, 386);
            this.lblOperational.Name = "lblOperational";
            this.lblOperational.Text = "Laufzeit";
            // tbBuild
            this.tbBuild.Location = new System.Drawing.Point(368, 383);
            this.tbBuild.Name = "tbBuild";
            this.tbBuild.Size = new System.Drawing.Size(150, 20);
            // lblBuild
            this.lblBuild.Location = new System.Drawing.Point(268, 386);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Text = "Aufbauzeitraum";
            // tbRemoval
            this.tbRemoval.Location = new System.Drawing.Point(628, 383);
            this.tbRemoval.Name = "tbRemoval";
            this.tbRemoval.Size = new System.Drawing.Size(150, 20);
            // lblRemoval
            this.lblRemoval.Location = new System.Drawing.Point(528, 386);
            this.lblRemoval.Name = "lblRemoval";
            this.lblRemoval.Text = "Abbauzeitraum";
            // btnFairNew
            this.btnFairNew.Location = new System.Drawing.Point(8, 420);
            this.btnFairNew.Name = "btnFairNew";
            this.btnFairNew.Size = new System.Drawing.Size(90, 23);
            this.btnFairNew.Text = "Neu";
            this.btnFairNew.Click += new System.EventHandler(this.btnFairNew_Click);
            // btnFairChange
            this.btnFairChange.Location = new System.Drawing.Point(104, 420);
            this.btnFairChange.Name = "btnFairChange";
            this.btnFairChange.Size = new System.Drawing.Size(90, 23);
            this.btnFairChange.Text = "Aendern";
            this.btnFairChange.Click += new System.EventHandler(this.btnFairChange_Click);
            // btnFairDelete
            this.btnFairDelete.Location = new System.Drawing.Point(200, 420);
            this.btnFairDelete.Name = "btnFairDelete";
            this.btnFairDelete.Size = new System.Drawing.Size(90, 23);
            this.btnFairDelete.Text = "Loeschen";
            this.btnFairDelete.Click += new System.EventHandler(this.btnFairDelete_Click);
            // tabHallSet
            this.tabHallSet.Controls.Add(this.lvHallSet);
            this.tabHallSet.Controls.Add(this.tbHallNumber);
            this.tabHallSet.Controls.Add(this.lblHallNumber);
            this.tabHallSet.Controls.Add(this.tbHallName);
            this.tabHallSet.Controls.Add(this.lblHallName);
            this.tabHallSet.Controls.Add(this.tbHallFile);
            this.tabHallSet.Controls.Add(this.lblHallFile);
            this.tabHallSet.Controls.Add(this.tbHallRemark);
            this.tabHallSet.Controls.Add(this.lblHallRemark);
            this.tabHallSet.Controls.Add(this.tbRefX);
            this.tabHallSet.Controls.Add(this.lblRefX);
            this.tabHallSet.Controls.Add(this.tbRefY);
            this.tabHallSet.Controls.Add(this.lblRefY);
            this.tabHallSet.Controls.Add(this.tbAngle);
            this.tabHallSet.Controls.Add(this.lblAngle);
            this.tabHallSet.Controls.Add(this.btnHallNew);
            this.tabHallSet.Controls.Add(this.btnHallChange);
            this.tabHallSet.Controls.Add(this.btnHallDelete);
            this.tabHallSet.Name = "tabHallSet";
            this.tabHallSet.TabIndex = 1;
            this.tabHallSet.Text = "Hallensatz";
            // lvHallSet
            this.lvHallSet.Columns.Add("Nr", 50);
            this.lvHallSet.Columns.Add("Bezeichnung", 200);
            this.lvHallSet.Columns.Add("Datei", 150);
            this.lvHallSet.Columns.Add("Bemerkung", 170);
            this.lvHallSet.Columns.Add("RefX", 60);
            this.lvHallSet.Columns.Add("RefY", 60);
            this.lvHallSet.Columns.Add("Winkel", 60);
            this.lvHallSet.FullRowSelect = true;
            this.lvHallSet.HideSelection = false;
            this.lvHallSet.Location = new System.Drawing.Point(8, 8);
            this.lvHallSet.MultiSelect = false;
            this.lvHallSet.Name = "lvHallSet";
            this.lvHallSet.Size = new System.Drawing.Size(755, 300);
            this.lvHallSet.View = System.Windows.Forms.View.Details;
            this.lvHallSet.SelectedIndexChanged += new System.EventHandler(this.lvHallSet_SelectedIndexChanged);
            // tbHallNumber
            this.tbHallNumber.Location = new System.Drawing.Point(108, 320);
            this.tbHallNumber.Name = "tbHallNumber";
            this.tbHallNumber.ReadOnly = true;
            this.tbHallNumber.Size = new System.Drawing.Size(150, 20);
            // lblHallNumber
            this.lblHallNumber.Location = new System.Drawing.Point(8, 323);
            this.lblHallNumber.Name = "lblHallNumber";
            this.lblHallNumber.Text = "Nr";
            // tbHallName
            this.tbHallName.Location = new System.Drawing.Point(368, 320);
            this.tbHallName.Name = "tbHallName";
            this.tbHallName.Size = new System.Drawing.Size(150, 20);
            // lblHallName
            this.lblHallName.Location = new System.Drawing.Point(268, 323);
            this.lblHallName.Name = "lblHallName";
            this.lblHallName.Text = "Bezeichnung";
            // tbHallFile
            this.tbHallFile.Location = new System.Drawing.Point(628, 320);
            this.tbHallFile.Name = "tbHallFile";
            this.tbHallFile.Size = new System.Drawing.Size(150, 20);
            // lblHallFile
            this.lblHallFile.Location = new System.Drawing.Point(528, 323);
            this.lblHallFile.Name = "lblHallFile";
            this.lblHallFile.Text = "Datei";
            // tbHallRemark
            this.tbHallRemark.Location = new System.Drawing.Point(108, 348);
            this.tbHallRemark.Name = "tbHallRemark";
            this.tbHallRemark.Size = new System.Drawing.Size(150, 20);
            // lblHallRemark
            this.lblHallRemark.Location = new System.Drawing.Point(8, 351);
            this.lblHallRemark.Name = "lblHallRemark";
            this.lblHallRemark.Text = "Bemerkung";
            // tbRefX
            this.tbRefX.Location = new System.Drawing.Point(108, 376);
            this.tbRefX.Name = "tbRefX";
            this.tbRefX.Size = new System.Drawing.Size(150, 20);
            // lblRefX
            this.lblRefX.Location = new System.Drawing.Point(8, 379);
            this.lblRefX.Name = "lblRefX";
            this.lblRefX.Text = "RefX";
            // tbRefY
            this.tbRefY.Location = new System.Drawing.Point(368, 376);
            this.tbRefY.Name = "tbRefY";
            this.tbRefY.Size = new System.Drawing.Size(150, 20);
            // lblRefY
            this.lblRefY.Location = new System.Drawing.Point(268, 379);
            this.lblRefY.Name = "lblRefY";
            this.lblRefY.Text = "RefY";
            // tbAngle
            this.tbAngle.Location = new System.Drawing.Point(628, 376);
            this.tbAngle.Name = "tbAngle";
            this.tbAngle.Size = new System.Drawing.Size(150, 20);
            // lblAngle
            this.lblAngle.Location = new System.Drawing.Point(528, 379);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Text = "Winkel";
            // btnHallNew
            this.btnHallNew.Location = new System.Drawing.Point(8, 410);
            this.btnHallNew.Name = "btnHallNew";
            this.btnHallNew.Size = new System.Drawing.Size(90, 23);
            this.btnHallNew.Text = "Neu";
            this.btnHallNew.Click += new System.EventHandler(this.btnHallNew_Click);
            // btnHallChange
            this.btnHallChange.Location = new System.Drawing.Point(104, 410);
            this.btnHallChange.Name = "btnHallChange";
            this.btnHallChange.Size = new System.Drawing.Size(90, 23);
            this.btnHallChange.Text = "Aendern";
            this.btnHallChange.Click += new System.EventHandler(this.btnHallChange_Click);
            // btnHallDelete
            this.btnHallDelete.Location = new System.Drawing.Point(200, 410);
            this.btnHallDelete.Name = "btnHallDelete";
            this.btnHallDelete.Size = new System.Drawing.Size(90, 23);
            this.btnHallDelete.Text = "Loeschen";
            this.btnHallDelete.Click += new System.EventHandler(this.btnHallDelete_Click);
            // tabFairHalls
            this.tabFairHalls.Controls.Add(this.lvFairHalls);
            this.tabFairHalls.Controls.Add(this.cbHallSet);
            this.tabFairHalls.Controls.Add(this.lblHallSet);
            this.tabFairHalls.Controls.Add(this.btnUsageAdd);
            this.tabFairHalls.Controls.Add(this.cbUsageState);
            this.tabFairHalls.Controls.Add(this.lblUsageState);
            this.tabFairHalls.Controls.Add(this.chkWithPrevious);
            this.tabFairHalls.Controls.Add(this.tbUsageRemark);
            this.tabFairHalls.Controls.Add(this.lblUsageRemark);
            this.tabFairHalls.Controls.Add(this.btnUsageChange);
            this.tabFairHalls.Controls.Add(this.btnUsageRemove);
            this.tabFairHalls.Name = "tabFairHalls";
            this.tabFairHalls.TabIndex = 2;
            this.tabFairHalls.Text = "Hallen der Messe";
            // lvFairHalls
            this.lvFairHalls.Columns.Add("Nr", 50);
            this.lvFairHalls.Columns.Add("Bezeichnung", 170);
            this.lvFairHalls.Columns.Add("Status", 60);
            this.lvFairHalls.Columns.Add("Start mit Vorveranstaltung", 150);
            this.lvFairHalls.Columns.Add("Bearbeiter", 90);
            this.lvFairHalls.Columns.Add("Geaendert", 120);
            this.lvFairHalls.Columns.Add("Bemerkung", 110);
            this.lvFairHalls.FullRowSelect = true;
            this.lvFairHalls.HideSelection = false;
            this.lvFairHalls.Location = new System.Drawing.Point(8, 8);
            this.lvFairHalls.MultiSelect = false;
            this.lvFairHalls.Name = "lvFairHalls";
            this.lvFairHalls.Size = new System.Drawing.Size(755, 300);
            this.lvFairHalls.View = System.Windows.Forms.View.Details;
            this.lvFairHalls.SelectedIndexChanged += new System.EventHandler(this.lvFairHalls_SelectedIndexChanged);
            // cbHallSet
            this.cbHallSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHallSet.Location = new System.Drawing.Point(100, 320);
            this.cbHallSet.Name = "cbHallSet";
            this.cbHallSet.Size = new System.Drawing.Size(250, 21);
            // lblHallSet
            this.lblHallSet.Location = new System.Drawing.Point(8, 323);
            this.lblHallSet.Name = "lblHallSet";
            this.lblHallSet.Text = "Halle";
            // btnUsageAdd
            this.btnUsageAdd.Location = new System.Drawing.Point(360, 318);
            this.btnUsageAdd.Name = "btnUsageAdd";
            this.btnUsageAdd.Size = new System.Drawing.Size(90, 23);
            this.btnUsageAdd.Text = "Hinzufuegen";
            this.btnUsageAdd.Click += new System.EventHandler(this.btnUsageAdd_Click);
            // cbUsageState
            this.cbUsageState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsageState.Items.AddRange(new object[] {"JCAD", "JAR", "MOD", "DEL", "NEW"});
            this.cbUsageState.Location = new System.Drawing.Point(100, 355);
            this.cbUsageState.Name = "cbUsageState";
            this.cbUsageState.Size = new System.Drawing.Size(100, 21);
            // lblUsageState
            this.lblUsageState.Location = new System.Drawing.Point(8, 358);
            this.lblUsageState.Name = "lblUsageState";
            this.lblUsageState.Text = "Status";
            // chkWithPrevious
            this.chkWithPrevious.AutoSize = true;
            this.chkWithPrevious.Location = new System.Drawing.Point(220, 357);
            this.chkWithPrevious.Name = "chkWithPrevious";
            this.chkWithPrevious.Text = "Start mit Vorveranstaltung";
            // tbUsageRemark
            this.tbUsageRemark.Location = new System.Drawing.Point(100, 383);
            this.tbUsageRemark.Name = "tbUsageRemark";
            this.tbUsageRemark.Size = new System.Drawing.Size(400, 20);
            // lblUsageRemark
            this.lblUsageRemark.Location = new System.Drawing.Point(8, 386);
            this.lblUsageRemark.Name = "lblUsageRemark";
            this.lblUsageRemark.Text = "Bemerkung";
            // btnUsageChange
            this.btnUsageChange.Location = new System.Drawing.Point(8, 420);
            this.btnUsageChange.Name = "btnUsageChange";
            this.btnUsageChange.Size = new System.Drawing.Size(90, 23);
            this.btnUsageChange.Text = "Aendern";
            this.btnUsageChange.Click += new System.EventHandler(this.btnUsageChange_Click);
            // btnUsageRemove
            this.btnUsageRemove.Location = new System.Drawing.Point(104, 420);
            this.btnUsageRemove.Name = "btnUsageRemove";
            this.btnUsageRemove.Size = new System.Drawing.Size(90, 23);
            this.btnUsageRemove.Text = "Entfernen";
            this.btnUsageRemove.Click += new System.EventHandler(this.btnUsageRemove_Click);
            // tabFeatures
            this.tabFeatures.Controls.Add(this.chkFeatureDefault);
            this.tabFeatures.Controls.Add(this.lvFeatures);
            this.tabFeatures.Controls.Add(this.tbFeatureName);
            this.tabFeatures.Controls.Add(this.lblFeatureName);
            this.tabFeatures.Controls.Add(this.tbFeatureSymbol);
            this.tabFeatures.Controls.Add(this.lblFeatureSymbol);
            this.tabFeatures.Controls.Add(this.tbFeaturePlacing);
            this.tabFeatures.Controls.Add(this.lblFeaturePlacing);
            this.tabFeatures.Controls.Add(this.btnFeatureNew);
            this.tabFeatures.Controls.Add(this.btnFeatureChange);
            this.tabFeatures.Controls.Add(this.btnFeatureDelete);
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.TabIndex = 3;
            this.tabFeatures.Text = "Ausstattungen";
            // chkFeatureDefault
            this.chkFeatureDefault.AutoSize = true;
            this.chkFeatureDefault.Location = new System.Drawing.Point(8, 10);
            this.chkFeatureDefault.Name = "chkFeatureDefault";
            this.chkFeatureDefault.Text = "Vorgabe fuer alle Messen";
            this.chkFeatureDefault.CheckedChanged += new System.EventHandler(this.chkFeatureDefault_CheckedChanged);
            // lvFeatures
            this.lvFeatures.Columns.Add("Ausstattung", 200);
            this.lvFeatures.Columns.Add("Symbol", 200);
            this.lvFeatures.Columns.Add("Position", 200);
            this.lvFeatures.FullRowSelect = true;
            this.lvFeatures.HideSelection = false;
            this.lvFeatures.Location = new System.Drawing.Point(8, 35);
            this.lvFeatures.MultiSelect = false;
            this.lvFeatures.Name = "lvFeatures";
            this.lvFeatures.Size = new System.Drawing.Size(755, 280);
            this.lvFeatures.View = System.Windows.Forms.View.Details;
            this.lvFeatures.SelectedIndexChanged += new System.EventHandler(this.lvFeatures_SelectedIndexChanged);
            // tbFeatureName
            this.tbFeatureName.Location = new System.Drawing.Point(108, 330);
            this.tbFeatureName.Name = "tbFeatureName";
            this.tbFeatureName.Size = new System.Drawing.Size(150, 20);
            // lblFeatureName
            this.lblFeatureName.Location = new System.Drawing.Point(8, 333);
            this.lblFeatureName.Name = "lblFeatureName";
            this.lblFeatureName.Text = "Ausstattung";
            // tbFeatureSymbol
            this.tbFeatureSymbol.Location = new System.Drawing.Point(368, 330);
            this.tbFeatureSymbol.Name = "tbFeatureSymbol";
            this.tbFeatureSymbol.Size = new System.Drawing.Size(150, 20);
            // lblFeatureSymbol
            this.lblFeatureSymbol.Location = new System.Drawing.Point(268, 333);
            this.lblFeatureSymbol.Name = "lblFeatureSymbol";
            this.lblFeatureSymbol.Text = "Symbol";
            // tbFeaturePlacing
            this.tbFeaturePlacing.Location = new System.Drawing.Point(628, 330);
            this.tbFeaturePlacing.Name = "tbFeaturePlacing";
            this.tbFeaturePlacing.Size = new System.Drawing.Size(150, 20);
            // lblFeaturePlacing
            this.lblFeaturePlacing.Location = new System.Drawing.Point(528, 333);
            this.lblFeaturePlacing.Name = "lblFeaturePlacing";
            this.lblFeaturePlacing.Text = "Position";
            // btnFeatureNew
            this.btnFeatureNew.Location = new System.Drawing.Point(8, 370);
            this.btnFeatureNew.Name = "btnFeatureNew";
            this.btnFeatureNew.Size = new System.Drawing.Size(90, 23);
            this.btnFeatureNew.Text = "Neu";
            this.btnFeatureNew.Click += new System.EventHandler(this.btnFeatureNew_Click);
            // btnFeatureChange
            this.btnFeatureChange.Location = new System.Drawing.Point(104, 370);
            this.btnFeatureChange.Name = "btnFeatureChange";
            this.btnFeatureChange.Size = new System.Drawing.Size(90, 23);
            this.btnFeatureChange.Text = "Aendern";
            this.btnFeatureChange.Click += new System.EventHandler(this.btnFeatureChange_Click);
            // btnFeatureDelete
            this.btnFeatureDelete.Location = new System.Drawing.Point(200, 370);
            this.btnFeatureDelete.Name = "btnFeatureDelete";
            this.btnFeatureDelete.Size = new System.Drawing.Size(90, 23);
            this.btnFeatureDelete.Text = "Loeschen";
            this.btnFeatureDelete.Click += new System.EventHandler(this.btnFeatureDelete_Click);
            // tabAreaOptions
            this.tabAreaOptions.Controls.Add(this.chkAreaDefault);
            this.tabAreaOptions.Controls.Add(this.lvAreaOptions);
            this.tabAreaOptions.Controls.Add(this.tbAreaState);
            this.tabAreaOptions.Controls.Add(this.lblAreaState);
            this.tabAreaOptions.Controls.Add(this.tbAreaColor);
            this.tabAreaOptions.Controls.Add(this.lblAreaColor);
            this.tabAreaOptions.Controls.Add(this.tbAreaHatch);
            this.tabAreaOptions.Controls.Add(this.lblAreaHatch);
            this.tabAreaOptions.Controls.Add(this.btnAreaNew);
            this.tabAreaOptions.Controls.Add(this.btnAreaChange);
            this.tabAreaOptions.Controls.Add(this.btnAreaDelete);
            this.tabAreaOptions.Name = "tabAreaOptions";
            this.tabAreaOptions.TabIndex = 4;
            this.tabAreaOptions.Text = "Flaechendarstellung";
            // chkAreaDefault
            this.chkAreaDefault.AutoSize = true;
            this.chkAreaDefault.Location = new System.Drawing.Point(8, 10);
            this.chkAreaDefault.Name = "chkAreaDefault";
            this.chkAreaDefault.Text = "Vorgabe fuer alle Messen";
            this.chkAreaDefault.CheckedChanged += new System.EventHandler(this.chkAreaDefault_CheckedChanged);
            // lvAreaOptions
            this.lvAreaOptions.Columns.Add("Standstatus", 200);
            this.lvAreaOptions.Columns.Add("Farbe", 100);
            this.lvAreaOptions.Columns.Add("Schraffur", 200);
            this.lvAreaOptions.FullRowSelect = true;
            this.lvAreaOptions.HideSelection = false;
            this.lvAreaOptions.Location = new System.Drawing.Point(8, 35);
            this.lvAreaOptions.MultiSelect = false;
            this.lvAreaOptions.Name = "lvAreaOptions";
            this.lvAreaOptions.Size = new System.Drawing.Size(755, 280);
            this.lvAreaOptions.View = System.Windows.Forms.View.Details;
            this.lvAreaOptions.SelectedIndexChanged += new System.EventHandler(this.lvAreaOptions_SelectedIndexChanged);
            // tbAreaState
            this.tbAreaState.Location = new System.Drawing.Point(108, 330);
            this.tbAreaState.Name = "tbAreaState";
            this.tbAreaState.Size = new System.Drawing.Size(150, 20);
            // lblAreaState
            this.lblAreaState.Location = new System.Drawing.Point(8, 333);
            this.lblAreaState.Name = "lblAreaState";
            this.lblAreaState.Text = "Standstatus";
            // tbAreaColor
            this.tbAreaColor.Location = new System.Drawing.Point(368, 330);
            this.tbAreaColor.Name = "tbAreaColor";
            this.tbAreaColor.Size = new System.Drawing.Size(150, 20);
            // lblAreaColor
            this.lblAreaColor.Location = new System.Drawing.Point(268, 333);
            this.lblAreaColor.Name = "lblAreaColor";
            this.lblAreaColor.Text = "Farbe";
            // tbAreaHatch
            this.tbAreaHatch.Location = new System.Drawing.Point(628, 330);
            this.tbAreaHatch.Name = "tbAreaHatch";
            this.tbAreaHatch.Size = new System.Drawing.Size(150, 20);
            // lblAreaHatch
            this.lblAreaHatch.Location = new System.Drawing.Point(528, 333);
            this.lblAreaHatch.Name = "lblAreaHatch";
            this.lblAreaHatch.Text = "Schraffur";
            // btnAreaNew
            this.btnAreaNew.Location = new System.Drawing.Point(8, 370);
            this.btnAreaNew.Name = "btnAreaNew";
            this.btnAreaNew.Size = new System.Drawing.Size(90, 23);
            this.btnAreaNew.Text = "Neu";
            this.btnAreaNew.Click += new System.EventHandler(this.btnAreaNew_Click);
            // btnAreaChange
            this.btnAreaChange.Location = new System.Drawing.Point(104, 370);
            this.btnAreaChange.Name = "btnAreaChange";
            this.btnAreaChange.Size = new System.Drawing.Size(90, 23);
            this.btnAreaChange.Text = "Aendern";
            this.btnAreaChange.Click += new System.EventHandler(this.btnAreaChange_Click);
            // btnAreaDelete
            this.btnAreaDelete.Location = new System.Drawing.Point(200, 370);
            this.btnAreaDelete.Name = "btnAreaDelete";
            this.btnAreaDelete.Size = new System.Drawing.Size(90, 23);
            this.btnAreaDelete.Text = "Loeschen";
            this.btnAreaDelete.Click += new System.EventHandler(this.btnAreaDelete_Click);
            // DlgAdmin
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.tabControl);
            this.Name = "DlgAdmin";
            this.Text = "Messeplanung - Administration";
            this.Load += new System.EventHandler(this.DlgAdmin_Load);
            this.tabControl.ResumeLayout(false);
            this.tabFairs.ResumeLayout(false);
            this.tabFairs.PerformLayout();
            this.tabHallSet.ResumeLayout(false);
            this.tabHallSet.PerformLayout();
            this.tabFairHalls.ResumeLayout(false);
            this.tabFairHalls.PerformLayout();
            this.tabFeatures.ResumeLayout(false);
            this.tabFeatures.PerformLayout();
            this.tabAreaOptions.ResumeLayout(false);
            this.tabAreaOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabFairs;
        private System.Windows.Forms.TabPage tabHallSet;
        private System.Windows.Forms.TabPage tabFairHalls;
        private System.Windows.Forms.TabPage tabFeatures;
        private System.Windows.Forms.TabPage tabAreaOptions;
        private System.Windows.Forms.ComboBox cbCode;
        private System.Windows.Forms.Label lblSearchCode;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblSearchYear;
        private System.Windows.Forms.ComboBox cbName;
        private System.Windows.Forms.Label lblSearchName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListView lvFairs;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbOperational;
        private System.Windows.Forms.Label lblOperational;
        private System.Windows.Forms.TextBox tbBuild;
        private System.Windows.Forms.Label lblBuild;
        private System.Windows.Forms.TextBox tbRemoval;
        private System.Windows.Forms.Label lblRemoval;
        private System.Windows.Forms.Button btnFairNew;
        private System.Windows.Forms.Button btnFairChange;
        private System.Windows.Forms.Button btnFairDelete;
        private System.Windows.Forms.ListView lvHallSet;
        private System.Windows.Forms.TextBox tbHallNumber;
        private System.Windows.Forms.Label lblHallNumber;
        private System.Windows.Forms.TextBox tbHallName;
        private System.Windows.Forms.Label lblHallName;
        private System.Windows.Forms.TextBox tbHallFile;
        private System.Windows.Forms.Label lblHallFile;
        private System.Windows.Forms.TextBox tbHallRemark;
        private System.Windows.Forms.Label lblHallRemark;
        private System.Windows.Forms.TextBox tbRefX;
        private System.Windows.Forms.Label lblRefX;
        private System.Windows.Forms.TextBox tbRefY;
        private System.Windows.Forms.Label lblRefY;
        private System.Windows.Forms.TextBox tbAngle;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.Button btnHallNew;
        private System.Windows.Forms.Button btnHallChange;
        private System.Windows.Forms.Button btnHallDelete;
        private System.Windows.Forms.ListView lvFairHalls;
        private System.Windows.Forms.ComboBox cbHallSet;
        private System.Windows.Forms.Label lblHallSet;
        private System.Windows.Forms.Button btnUsageAdd;
        private System.Windows.Forms.ComboBox cbUsageState;
        private System.Windows.Forms.Label lblUsageState;
        private System.Windows.Forms.CheckBox chkWithPrevious;
        private System.Windows.Forms.TextBox tbUsageRemark;
        private System.Windows.Forms.Label lblUsageRemark;
        private System.Windows.Forms.Button btnUsageChange;
        private System.Windows.Forms.Button btnUsageRemove;
        private System.Windows.Forms.CheckBox chkFeatureDefault;
        private System.Windows.Forms.ListView lvFeatures;
        private System.Windows.Forms.TextBox tbFeatureName;
        private System.Windows.Forms.Label lblFeatureName;
        private System.Windows.Forms.TextBox tbFeatureSymbol;
        private System.Windows.Forms.Label lblFeatureSymbol;
        private System.Windows.Forms.TextBox tbFeaturePlacing;
        private System.Windows.Forms.Label lblFeaturePlacing;
        private System.Windows.Forms.Button btnFeatureNew;
        private System.Windows.Forms.Button btnFeatureChange;
        private System.Windows.Forms.Button btnFeatureDelete;
        private System.Windows.Forms.CheckBox chkAreaDefault;
        private System.Windows.Forms.ListView lvAreaOptions;
        private System.Windows.Forms.TextBox tbAreaState;
        private System.Windows.Forms.Label lblAreaState;
        private System.Windows.Forms.TextBox tbAreaColor;
        private System.Windows.Forms.Label lblAreaColor;
        private System.Windows.Forms.TextBox tbAreaHatch;
        private System.Windows.Forms.Label lblAreaHatch;
        private System.Windows.Forms.Button btnAreaNew;
        private System.Windows.Forms.Button btnAreaChange;
        private System.Windows.Forms.Button btnAreaDelete;
    }
}
