namespace GalviVia.Forms
{
    partial class FormDiagnostics
    {
        /// <summary>
        /// Variable needed by designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up used resources.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be cleaned, false otherwise
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// This method is required by designer support. 
        /// Contents of it can not be edited, in opposite to all other methods
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiagnostics));
            this.groupBoxInstallationDiagnostic = new System.Windows.Forms.GroupBox();
            this.pictureBoxClips = new System.Windows.Forms.PictureBox();
            this.buttonBuzzerTest = new System.Windows.Forms.Button();
            this.buttonValvesTest = new System.Windows.Forms.Button();
            this.buttonClipsTest = new System.Windows.Forms.Button();
            this.groupBoxExitButtons = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.tableLayoutPanelDiagnostics = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxCoilTest = new System.Windows.Forms.GroupBox();
            this.buttonCoilTest7 = new System.Windows.Forms.Button();
            this.buttonCoilTest5 = new System.Windows.Forms.Button();
            this.buttonCoilTest6 = new System.Windows.Forms.Button();
            this.buttonCoilTest4 = new System.Windows.Forms.Button();
            this.buttonCoilTest3 = new System.Windows.Forms.Button();
            this.buttonCoilTest2 = new System.Windows.Forms.Button();
            this.buttonCoilTest1 = new System.Windows.Forms.Button();
            this.buttonCoilTest0 = new System.Windows.Forms.Button();
            this.buttonCoilTestAll = new System.Windows.Forms.Button();
            this.groupBoxInstallationDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClips)).BeginInit();
            this.groupBoxExitButtons.SuspendLayout();
            this.tableLayoutPanelDiagnostics.SuspendLayout();
            this.groupBoxCoilTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInstallationDiagnostic
            // 
            this.groupBoxInstallationDiagnostic.AccessibleDescription = null;
            this.groupBoxInstallationDiagnostic.AccessibleName = null;
            resources.ApplyResources(this.groupBoxInstallationDiagnostic, "groupBoxInstallationDiagnostic");
            this.groupBoxInstallationDiagnostic.BackgroundImage = null;
            this.groupBoxInstallationDiagnostic.Controls.Add(this.pictureBoxClips);
            this.groupBoxInstallationDiagnostic.Controls.Add(this.buttonBuzzerTest);
            this.groupBoxInstallationDiagnostic.Controls.Add(this.buttonValvesTest);
            this.groupBoxInstallationDiagnostic.Controls.Add(this.buttonClipsTest);
            this.groupBoxInstallationDiagnostic.Font = null;
            this.groupBoxInstallationDiagnostic.Name = "groupBoxInstallationDiagnostic";
            this.groupBoxInstallationDiagnostic.TabStop = false;
            // 
            // pictureBoxClips
            // 
            this.pictureBoxClips.AccessibleDescription = null;
            this.pictureBoxClips.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxClips, "pictureBoxClips");
            this.pictureBoxClips.BackgroundImage = null;
            this.pictureBoxClips.Font = null;
            this.pictureBoxClips.ImageLocation = null;
            this.pictureBoxClips.Name = "pictureBoxClips";
            this.pictureBoxClips.TabStop = false;
            // 
            // buttonBuzzerTest
            // 
            this.buttonBuzzerTest.AccessibleDescription = null;
            this.buttonBuzzerTest.AccessibleName = null;
            resources.ApplyResources(this.buttonBuzzerTest, "buttonBuzzerTest");
            this.buttonBuzzerTest.BackgroundImage = null;
            this.buttonBuzzerTest.Font = null;
            this.buttonBuzzerTest.Name = "buttonBuzzerTest";
            this.buttonBuzzerTest.UseVisualStyleBackColor = true;
            this.buttonBuzzerTest.Click += new System.EventHandler(this.buttonBuzzerTest_Click);
            // 
            // buttonValvesTest
            // 
            this.buttonValvesTest.AccessibleDescription = null;
            this.buttonValvesTest.AccessibleName = null;
            resources.ApplyResources(this.buttonValvesTest, "buttonValvesTest");
            this.buttonValvesTest.BackgroundImage = null;
            this.buttonValvesTest.Font = null;
            this.buttonValvesTest.Name = "buttonValvesTest";
            this.buttonValvesTest.UseVisualStyleBackColor = true;
            this.buttonValvesTest.Click += new System.EventHandler(this.buttonValvesTest_Click);
            // 
            // buttonClipsTest
            // 
            this.buttonClipsTest.AccessibleDescription = null;
            this.buttonClipsTest.AccessibleName = null;
            resources.ApplyResources(this.buttonClipsTest, "buttonClipsTest");
            this.buttonClipsTest.BackgroundImage = null;
            this.buttonClipsTest.Font = null;
            this.buttonClipsTest.Name = "buttonClipsTest";
            this.buttonClipsTest.UseVisualStyleBackColor = true;
            this.buttonClipsTest.Click += new System.EventHandler(this.buttonClipsTest_Click);
            // 
            // groupBoxExitButtons
            // 
            this.groupBoxExitButtons.AccessibleDescription = null;
            this.groupBoxExitButtons.AccessibleName = null;
            resources.ApplyResources(this.groupBoxExitButtons, "groupBoxExitButtons");
            this.groupBoxExitButtons.BackgroundImage = null;
            this.groupBoxExitButtons.Controls.Add(this.buttonExit);
            this.groupBoxExitButtons.Font = null;
            this.groupBoxExitButtons.Name = "groupBoxExitButtons";
            this.groupBoxExitButtons.TabStop = false;
            // 
            // buttonExit
            // 
            this.buttonExit.AccessibleDescription = null;
            this.buttonExit.AccessibleName = null;
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.BackgroundImage = null;
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Font = null;
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDiagnostics
            // 
            this.tableLayoutPanelDiagnostics.AccessibleDescription = null;
            this.tableLayoutPanelDiagnostics.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanelDiagnostics, "tableLayoutPanelDiagnostics");
            this.tableLayoutPanelDiagnostics.BackgroundImage = null;
            this.tableLayoutPanelDiagnostics.Controls.Add(this.groupBoxCoilTest, 0, 0);
            this.tableLayoutPanelDiagnostics.Controls.Add(this.groupBoxInstallationDiagnostic, 0, 1);
            this.tableLayoutPanelDiagnostics.Controls.Add(this.groupBoxExitButtons, 0, 2);
            this.tableLayoutPanelDiagnostics.Font = null;
            this.tableLayoutPanelDiagnostics.Name = "tableLayoutPanelDiagnostics";
            // 
            // groupBoxCoilTest
            // 
            this.groupBoxCoilTest.AccessibleDescription = null;
            this.groupBoxCoilTest.AccessibleName = null;
            resources.ApplyResources(this.groupBoxCoilTest, "groupBoxCoilTest");
            this.groupBoxCoilTest.BackgroundImage = null;
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest7);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest5);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest6);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest4);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest3);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest2);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest1);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTest0);
            this.groupBoxCoilTest.Controls.Add(this.buttonCoilTestAll);
            this.groupBoxCoilTest.Font = null;
            this.groupBoxCoilTest.Name = "groupBoxCoilTest";
            this.groupBoxCoilTest.TabStop = false;
            // 
            // buttonCoilTest7
            // 
            this.buttonCoilTest7.AccessibleDescription = null;
            this.buttonCoilTest7.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest7, "buttonCoilTest7");
            this.buttonCoilTest7.BackgroundImage = null;
            this.buttonCoilTest7.Name = "buttonCoilTest7";
            this.buttonCoilTest7.UseVisualStyleBackColor = true;
            this.buttonCoilTest7.Click += new System.EventHandler(this.buttonCoilTest7_Click);
            // 
            // buttonCoilTest5
            // 
            this.buttonCoilTest5.AccessibleDescription = null;
            this.buttonCoilTest5.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest5, "buttonCoilTest5");
            this.buttonCoilTest5.BackgroundImage = null;
            this.buttonCoilTest5.Name = "buttonCoilTest5";
            this.buttonCoilTest5.UseVisualStyleBackColor = true;
            this.buttonCoilTest5.Click += new System.EventHandler(this.buttonCoilTest5_Click);
            // 
            // buttonCoilTest6
            // 
            this.buttonCoilTest6.AccessibleDescription = null;
            this.buttonCoilTest6.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest6, "buttonCoilTest6");
            this.buttonCoilTest6.BackgroundImage = null;
            this.buttonCoilTest6.Name = "buttonCoilTest6";
            this.buttonCoilTest6.UseVisualStyleBackColor = true;
            this.buttonCoilTest6.Click += new System.EventHandler(this.buttonCoilTest6_Click);
            // 
            // buttonCoilTest4
            // 
            this.buttonCoilTest4.AccessibleDescription = null;
            this.buttonCoilTest4.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest4, "buttonCoilTest4");
            this.buttonCoilTest4.BackgroundImage = null;
            this.buttonCoilTest4.Name = "buttonCoilTest4";
            this.buttonCoilTest4.UseVisualStyleBackColor = true;
            this.buttonCoilTest4.Click += new System.EventHandler(this.buttonCoilTest4_Click);
            // 
            // buttonCoilTest3
            // 
            this.buttonCoilTest3.AccessibleDescription = null;
            this.buttonCoilTest3.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest3, "buttonCoilTest3");
            this.buttonCoilTest3.BackgroundImage = null;
            this.buttonCoilTest3.Name = "buttonCoilTest3";
            this.buttonCoilTest3.UseVisualStyleBackColor = true;
            this.buttonCoilTest3.Click += new System.EventHandler(this.buttonCoilTest3_Click);
            // 
            // buttonCoilTest2
            // 
            this.buttonCoilTest2.AccessibleDescription = null;
            this.buttonCoilTest2.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest2, "buttonCoilTest2");
            this.buttonCoilTest2.BackgroundImage = null;
            this.buttonCoilTest2.Name = "buttonCoilTest2";
            this.buttonCoilTest2.UseVisualStyleBackColor = true;
            this.buttonCoilTest2.Click += new System.EventHandler(this.buttonCoilTest2_Click);
            // 
            // buttonCoilTest1
            // 
            this.buttonCoilTest1.AccessibleDescription = null;
            this.buttonCoilTest1.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest1, "buttonCoilTest1");
            this.buttonCoilTest1.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCoilTest1.BackgroundImage = null;
            this.buttonCoilTest1.Name = "buttonCoilTest1";
            this.buttonCoilTest1.UseVisualStyleBackColor = true;
            this.buttonCoilTest1.Click += new System.EventHandler(this.buttonCoilTest1_Click);
            // 
            // buttonCoilTest0
            // 
            this.buttonCoilTest0.AccessibleDescription = null;
            this.buttonCoilTest0.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTest0, "buttonCoilTest0");
            this.buttonCoilTest0.BackgroundImage = null;
            this.buttonCoilTest0.Name = "buttonCoilTest0";
            this.buttonCoilTest0.UseVisualStyleBackColor = true;
            this.buttonCoilTest0.Click += new System.EventHandler(this.buttonCoilTest0_Click);
            // 
            // buttonCoilTestAll
            // 
            this.buttonCoilTestAll.AccessibleDescription = null;
            this.buttonCoilTestAll.AccessibleName = null;
            resources.ApplyResources(this.buttonCoilTestAll, "buttonCoilTestAll");
            this.buttonCoilTestAll.BackgroundImage = null;
            this.buttonCoilTestAll.Font = null;
            this.buttonCoilTestAll.Name = "buttonCoilTestAll";
            this.buttonCoilTestAll.UseVisualStyleBackColor = true;
            this.buttonCoilTestAll.Click += new System.EventHandler(this.buttonCoilTestAll_Click);
            // 
            // FormDiagnostics
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonExit;
            this.Controls.Add(this.tableLayoutPanelDiagnostics);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiagnostics";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDiagnostics_FormClosing);
            this.groupBoxInstallationDiagnostic.ResumeLayout(false);
            this.groupBoxInstallationDiagnostic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClips)).EndInit();
            this.groupBoxExitButtons.ResumeLayout(false);
            this.tableLayoutPanelDiagnostics.ResumeLayout(false);
            this.groupBoxCoilTest.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInstallationDiagnostic;
        private System.Windows.Forms.GroupBox groupBoxExitButtons;
        private System.Windows.Forms.Button buttonBuzzerTest;
        private System.Windows.Forms.Button buttonValvesTest;
        private System.Windows.Forms.Button buttonClipsTest;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiagnostics;
        private System.Windows.Forms.GroupBox groupBoxCoilTest;
        private System.Windows.Forms.Button buttonCoilTest7;
        private System.Windows.Forms.Button buttonCoilTest5;
        private System.Windows.Forms.Button buttonCoilTest6;
        private System.Windows.Forms.Button buttonCoilTest4;
        private System.Windows.Forms.Button buttonCoilTest3;
        private System.Windows.Forms.Button buttonCoilTest2;
        private System.Windows.Forms.Button buttonCoilTest1;
        private System.Windows.Forms.Button buttonCoilTest0;
        private System.Windows.Forms.Button buttonCoilTestAll;
        private System.Windows.Forms.PictureBox pictureBoxClips;
    }
}
