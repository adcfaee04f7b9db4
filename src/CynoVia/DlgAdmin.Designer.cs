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
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabFairs);
            this.tabControl.Controls.Add(this.tabHallSet);
            this.tabControl.Controls.Add(this.tabFairHalls);
            this.tabControl.Controls.Add(this.tabFeatures);
            this.tabControl.Controls.Add(this.tabAreaOptions);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(784, 561);
            this.tabControl.TabIndex = 0;
            // 
            // tabFairs
            // 
            this.tabFairs.Name = "tabFairs";
            this.tabFairs.TabIndex = 0;
            this.tabFairs.Text = "Messen";
            // 
            // tabHallSet
            // 
            this.tabHallSet.Name = "tabHallSet";
            this.tabHallSet.TabIndex = 1;
            this.tabHallSet.Text = "Hallensatz";
            // 
            // tabFairHalls
            // 
            this.tabFairHalls.Name = "tabFairHalls";
            this.tabFairHalls.TabIndex = 2;
            this.tabFairHalls.Text = "Hallen der Messe";
            // 
            // tabFeatures
            // 
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.TabIndex = 3;
            this.tabFeatures.Text = "Ausstattungen";
            // 
            // tabAreaOptions
            // 
            this.tabAreaOptions.Name = "tabAreaOptions";
            this.tabAreaOptions.TabIndex = 4;
            this.tabAreaOptions.Text = "Flaechendarstellung";
            // 
            // DlgAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl);
            this.Name = "DlgAdmin";
            this.Text = "Messeplanung - Administration";
            this.Load += new System.EventHandler(this.DlgAdmin_Load);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabFairs;
        private System.Windows.Forms.TabPage tabHallSet;
        private System.Windows.Forms.TabPage tabFairHalls;
        private System.Windows.Forms.TabPage tabFeatures;
        private System.Windows.Forms.TabPage tabAreaOptions;
    }
}
