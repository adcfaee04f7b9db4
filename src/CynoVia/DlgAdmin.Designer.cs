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
            this.tabControl.SuspendLayout();
            this.tabFairs.SuspendLayout();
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
            this.tabHallSet.Name = "tabHallSet";
            this.tabHallSet.TabIndex = 1;
            this.tabHallSet.Text = "Hallensatz";
            // tabFairHalls
            this.tabFairHalls.Name = "tabFairHalls";
            this.tabFairHalls.TabIndex = 2;
            this.tabFairHalls.Text = "Hallen der Messe";
            // tabFeatures
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.TabIndex = 3;
            this.tabFeatures.Text = "Ausstattungen";
            // tabAreaOptions
            this.tabAreaOptions.Name = "tabAreaOptions";
            this.tabAreaOptions.TabIndex = 4;
            this.tabAreaOptions.Text = "Flaechendarstellung";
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
    }
}
