namespace GalviVia.Forms
{
    partial class FormCustomInjector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomInjector));
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.labelMaximumTime = new System.Windows.Forms.Label();
            this.labelMinimumOpen = new System.Windows.Forms.Label();
            this.labelFullOpen = new System.Windows.Forms.Label();
            this.labelPercentageSustain = new System.Windows.Forms.Label();
            this.labelSwitchingOnDelayToPetrol = new System.Windows.Forms.Label();
            this.numericUpDownMaximumTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinimumOpen = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFullOpen = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPercentageSustain = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSwitchingOnDelayToPetrol = new System.Windows.Forms.NumericUpDown();
            this.groupBoxExitButtons = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.groupBoxParameters.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimumOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentageSustain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchingOnDelayToPetrol)).BeginInit();
            this.groupBoxExitButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.AccessibleDescription = null;
            this.groupBoxParameters.AccessibleName = null;
            resources.ApplyResources(this.groupBoxParameters, "groupBoxParameters");
            this.groupBoxParameters.BackgroundImage = null;
            this.groupBoxParameters.Controls.Add(this.tableLayoutPanelParameters);
            this.groupBoxParameters.Font = null;
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.TabStop = false;
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.AccessibleDescription = null;
            this.tableLayoutPanelParameters.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanelParameters, "tableLayoutPanelParameters");
            this.tableLayoutPanelParameters.BackgroundImage = null;
            this.tableLayoutPanelParameters.Controls.Add(this.labelMaximumTime, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.labelMinimumOpen, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.labelFullOpen, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.labelPercentageSustain, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.labelSwitchingOnDelayToPetrol, 0, 4);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownMaximumTime, 1, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownMinimumOpen, 1, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownFullOpen, 1, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownPercentageSustain, 1, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.numericUpDownSwitchingOnDelayToPetrol, 1, 4);
            this.tableLayoutPanelParameters.Font = null;
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            // 
            // labelMaximumTime
            // 
            this.labelMaximumTime.AccessibleDescription = null;
            this.labelMaximumTime.AccessibleName = null;
            resources.ApplyResources(this.labelMaximumTime, "labelMaximumTime");
            this.labelMaximumTime.Font = null;
            this.labelMaximumTime.Name = "labelMaximumTime";
            // 
            // labelMinimumOpen
            // 
            this.labelMinimumOpen.AccessibleDescription = null;
            this.labelMinimumOpen.AccessibleName = null;
            resources.ApplyResources(this.labelMinimumOpen, "labelMinimumOpen");
            this.labelMinimumOpen.Font = null;
            this.labelMinimumOpen.Name = "labelMinimumOpen";
            // 
            // labelFullOpen
            // 
            this.labelFullOpen.AccessibleDescription = null;
            this.labelFullOpen.AccessibleName = null;
            resources.ApplyResources(this.labelFullOpen, "labelFullOpen");
            this.labelFullOpen.Font = null;
            this.labelFullOpen.Name = "labelFullOpen";
            // 
            // labelPercentageSustain
            // 
            this.labelPercentageSustain.AccessibleDescription = null;
            this.labelPercentageSustain.AccessibleName = null;
            resources.ApplyResources(this.labelPercentageSustain, "labelPercentageSustain");
            this.labelPercentageSustain.Font = null;
            this.labelPercentageSustain.Name = "labelPercentageSustain";
            // 
            // labelSwitchingOnDelayToPetrol
            // 
            this.labelSwitchingOnDelayToPetrol.AccessibleDescription = null;
            this.labelSwitchingOnDelayToPetrol.AccessibleName = null;
            resources.ApplyResources(this.labelSwitchingOnDelayToPetrol, "labelSwitchingOnDelayToPetrol");
            this.labelSwitchingOnDelayToPetrol.Font = null;
            this.labelSwitchingOnDelayToPetrol.Name = "labelSwitchingOnDelayToPetrol";
            // 
            // numericUpDownMaximumTime
            // 
            this.numericUpDownMaximumTime.AccessibleDescription = null;
            this.numericUpDownMaximumTime.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMaximumTime, "numericUpDownMaximumTime");
            this.numericUpDownMaximumTime.DecimalPlaces = 1;
            this.numericUpDownMaximumTime.Font = null;
            this.numericUpDownMaximumTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDownMaximumTime.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownMaximumTime.Name = "numericUpDownMaximumTime";
            this.numericUpDownMaximumTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // numericUpDownMinimumOpen
            // 
            this.numericUpDownMinimumOpen.AccessibleDescription = null;
            this.numericUpDownMinimumOpen.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMinimumOpen, "numericUpDownMinimumOpen");
            this.numericUpDownMinimumOpen.DecimalPlaces = 1;
            this.numericUpDownMinimumOpen.Font = null;
            this.numericUpDownMinimumOpen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMinimumOpen.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownMinimumOpen.Name = "numericUpDownMinimumOpen";
            // 
            // numericUpDownFullOpen
            // 
            this.numericUpDownFullOpen.AccessibleDescription = null;
            this.numericUpDownFullOpen.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownFullOpen, "numericUpDownFullOpen");
            this.numericUpDownFullOpen.DecimalPlaces = 1;
            this.numericUpDownFullOpen.Font = null;
            this.numericUpDownFullOpen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFullOpen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFullOpen.Name = "numericUpDownFullOpen";
            this.numericUpDownFullOpen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownPercentageSustain
            // 
            this.numericUpDownPercentageSustain.AccessibleDescription = null;
            this.numericUpDownPercentageSustain.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownPercentageSustain, "numericUpDownPercentageSustain");
            this.numericUpDownPercentageSustain.Font = null;
            this.numericUpDownPercentageSustain.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDownPercentageSustain.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownPercentageSustain.Name = "numericUpDownPercentageSustain";
            this.numericUpDownPercentageSustain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownSwitchingOnDelayToPetrol
            // 
            this.numericUpDownSwitchingOnDelayToPetrol.AccessibleDescription = null;
            this.numericUpDownSwitchingOnDelayToPetrol.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownSwitchingOnDelayToPetrol, "numericUpDownSwitchingOnDelayToPetrol");
            this.numericUpDownSwitchingOnDelayToPetrol.DecimalPlaces = 1;
            this.numericUpDownSwitchingOnDelayToPetrol.Font = null;
            this.numericUpDownSwitchingOnDelayToPetrol.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSwitchingOnDelayToPetrol.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownSwitchingOnDelayToPetrol.Name = "numericUpDownSwitchingOnDelayToPetrol";
            // 
            // groupBoxExitButtons
            // 
            this.groupBoxExitButtons.AccessibleDescription = null;
            this.groupBoxExitButtons.AccessibleName = null;
            resources.ApplyResources(this.groupBoxExitButtons, "groupBoxExitButtons");
            this.groupBoxExitButtons.BackgroundImage = null;
            this.groupBoxExitButtons.Controls.Add(this.buttonCancel);
            this.groupBoxExitButtons.Controls.Add(this.buttonAccept);
            this.groupBoxExitButtons.Font = null;
            this.groupBoxExitButtons.Name = "groupBoxExitButtons";
            this.groupBoxExitButtons.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.AccessibleDescription = null;
            this.buttonAccept.AccessibleName = null;
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.BackgroundImage = null;
            this.buttonAccept.Font = null;
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // FormCustomInjector
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxExitButtons);
            this.Controls.Add(this.groupBoxParameters);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomInjector";
            this.ShowInTaskbar = false;
            this.groupBoxParameters.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimumOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentageSustain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSwitchingOnDelayToPetrol)).EndInit();
            this.groupBoxExitButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxParameters;
        private System.Windows.Forms.GroupBox groupBoxExitButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.Label labelMaximumTime;
        private System.Windows.Forms.Label labelMinimumOpen;
        private System.Windows.Forms.Label labelFullOpen;
        private System.Windows.Forms.Label labelPercentageSustain;
        private System.Windows.Forms.Label labelSwitchingOnDelayToPetrol;
        private System.Windows.Forms.NumericUpDown numericUpDownMaximumTime;
        private System.Windows.Forms.NumericUpDown numericUpDownMinimumOpen;
        private System.Windows.Forms.NumericUpDown numericUpDownFullOpen;
        private System.Windows.Forms.NumericUpDown numericUpDownPercentageSustain;
        private System.Windows.Forms.NumericUpDown numericUpDownSwitchingOnDelayToPetrol;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonAccept;
    }
}
