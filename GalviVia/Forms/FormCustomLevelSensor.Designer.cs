namespace GalviVia.Forms
{
    partial class FormCustomLevelSensor
    {
        /// <summary>
        /// Переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomLevelSensor));
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.labelLevelSensorReserve = new System.Windows.Forms.Label();
            this.comboBoxLevelSensorIsGrowing = new System.Windows.Forms.ComboBox();
            this.labelLevelSensorOneQuarter = new System.Windows.Forms.Label();
            this.labelLevelSensorTwoQuarter = new System.Windows.Forms.Label();
            this.labelLevelSensorThreeQuarter = new System.Windows.Forms.Label();
            this.labelLevelSensorFull = new System.Windows.Forms.Label();
            this.numericUpDownLevelSensorOneQuarter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLevelSensorTwoQuarter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLevelSensorThreeQuarter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLevelSensorFull = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSensorLevelRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.groupBoxExitButtons = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxSensorLevelCurrentValue = new System.Windows.Forms.GroupBox();
            this.textBoxSensorLevelCurrentValue = new System.Windows.Forms.TextBox();
            this.groupBoxSensorLevelRefreshRate = new System.Windows.Forms.GroupBox();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorOneQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorTwoQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorThreeQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensorLevelRefreshRate)).BeginInit();
            this.groupBoxExitButtons.SuspendLayout();
            this.groupBoxSensorLevelCurrentValue.SuspendLayout();
            this.groupBoxSensorLevelRefreshRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.AccessibleDescription = null;
            this.groupBoxSettings.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSettings, "groupBoxSettings");
            this.groupBoxSettings.BackgroundImage = null;
            this.groupBoxSettings.Controls.Add(this.labelLevelSensorReserve);
            this.groupBoxSettings.Controls.Add(this.comboBoxLevelSensorIsGrowing);
            this.groupBoxSettings.Controls.Add(this.labelLevelSensorOneQuarter);
            this.groupBoxSettings.Controls.Add(this.labelLevelSensorTwoQuarter);
            this.groupBoxSettings.Controls.Add(this.labelLevelSensorThreeQuarter);
            this.groupBoxSettings.Controls.Add(this.labelLevelSensorFull);
            this.groupBoxSettings.Controls.Add(this.numericUpDownLevelSensorOneQuarter);
            this.groupBoxSettings.Controls.Add(this.numericUpDownLevelSensorTwoQuarter);
            this.groupBoxSettings.Controls.Add(this.numericUpDownLevelSensorThreeQuarter);
            this.groupBoxSettings.Controls.Add(this.numericUpDownLevelSensorFull);
            this.groupBoxSettings.Font = null;
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.TabStop = false;
            // 
            // labelLevelSensorReserve
            // 
            this.labelLevelSensorReserve.AccessibleDescription = null;
            this.labelLevelSensorReserve.AccessibleName = null;
            resources.ApplyResources(this.labelLevelSensorReserve, "labelLevelSensorReserve");
            this.labelLevelSensorReserve.Font = null;
            this.labelLevelSensorReserve.Name = "labelLevelSensorReserve";
            // 
            // comboBoxLevelSensorIsGrowing
            // 
            this.comboBoxLevelSensorIsGrowing.AccessibleDescription = null;
            this.comboBoxLevelSensorIsGrowing.AccessibleName = null;
            resources.ApplyResources(this.comboBoxLevelSensorIsGrowing, "comboBoxLevelSensorIsGrowing");
            this.comboBoxLevelSensorIsGrowing.BackgroundImage = null;
            this.comboBoxLevelSensorIsGrowing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLevelSensorIsGrowing.Font = null;
            this.comboBoxLevelSensorIsGrowing.FormattingEnabled = true;
            this.comboBoxLevelSensorIsGrowing.Items.AddRange(new object[] {
            resources.GetString("comboBoxLevelSensorIsGrowing.Items"),
            resources.GetString("comboBoxLevelSensorIsGrowing.Items1")});
            this.comboBoxLevelSensorIsGrowing.Name = "comboBoxLevelSensorIsGrowing";
            this.comboBoxLevelSensorIsGrowing.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLevelSensorIsGrowing_SelectionChangeCommitted);
            // 
            // labelLevelSensorOneQuarter
            // 
            this.labelLevelSensorOneQuarter.AccessibleDescription = null;
            this.labelLevelSensorOneQuarter.AccessibleName = null;
            resources.ApplyResources(this.labelLevelSensorOneQuarter, "labelLevelSensorOneQuarter");
            this.labelLevelSensorOneQuarter.Font = null;
            this.labelLevelSensorOneQuarter.Name = "labelLevelSensorOneQuarter";
            // 
            // labelLevelSensorTwoQuarter
            // 
            this.labelLevelSensorTwoQuarter.AccessibleDescription = null;
            this.labelLevelSensorTwoQuarter.AccessibleName = null;
            resources.ApplyResources(this.labelLevelSensorTwoQuarter, "labelLevelSensorTwoQuarter");
            this.labelLevelSensorTwoQuarter.Font = null;
            this.labelLevelSensorTwoQuarter.Name = "labelLevelSensorTwoQuarter";
            // 
            // labelLevelSensorThreeQuarter
            // 
            this.labelLevelSensorThreeQuarter.AccessibleDescription = null;
            this.labelLevelSensorThreeQuarter.AccessibleName = null;
            resources.ApplyResources(this.labelLevelSensorThreeQuarter, "labelLevelSensorThreeQuarter");
            this.labelLevelSensorThreeQuarter.Font = null;
            this.labelLevelSensorThreeQuarter.Name = "labelLevelSensorThreeQuarter";
            // 
            // labelLevelSensorFull
            // 
            this.labelLevelSensorFull.AccessibleDescription = null;
            this.labelLevelSensorFull.AccessibleName = null;
            resources.ApplyResources(this.labelLevelSensorFull, "labelLevelSensorFull");
            this.labelLevelSensorFull.Font = null;
            this.labelLevelSensorFull.Name = "labelLevelSensorFull";
            // 
            // numericUpDownLevelSensorOneQuarter
            // 
            this.numericUpDownLevelSensorOneQuarter.AccessibleDescription = null;
            this.numericUpDownLevelSensorOneQuarter.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownLevelSensorOneQuarter, "numericUpDownLevelSensorOneQuarter");
            this.numericUpDownLevelSensorOneQuarter.DecimalPlaces = 2;
            this.numericUpDownLevelSensorOneQuarter.Font = null;
            this.numericUpDownLevelSensorOneQuarter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLevelSensorOneQuarter.Name = "numericUpDownLevelSensorOneQuarter";
            // 
            // numericUpDownLevelSensorTwoQuarter
            // 
            this.numericUpDownLevelSensorTwoQuarter.AccessibleDescription = null;
            this.numericUpDownLevelSensorTwoQuarter.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownLevelSensorTwoQuarter, "numericUpDownLevelSensorTwoQuarter");
            this.numericUpDownLevelSensorTwoQuarter.DecimalPlaces = 2;
            this.numericUpDownLevelSensorTwoQuarter.Font = null;
            this.numericUpDownLevelSensorTwoQuarter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLevelSensorTwoQuarter.Name = "numericUpDownLevelSensorTwoQuarter";
            // 
            // numericUpDownLevelSensorThreeQuarter
            // 
            this.numericUpDownLevelSensorThreeQuarter.AccessibleDescription = null;
            this.numericUpDownLevelSensorThreeQuarter.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownLevelSensorThreeQuarter, "numericUpDownLevelSensorThreeQuarter");
            this.numericUpDownLevelSensorThreeQuarter.DecimalPlaces = 2;
            this.numericUpDownLevelSensorThreeQuarter.Font = null;
            this.numericUpDownLevelSensorThreeQuarter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLevelSensorThreeQuarter.Name = "numericUpDownLevelSensorThreeQuarter";
            // 
            // numericUpDownLevelSensorFull
            // 
            this.numericUpDownLevelSensorFull.AccessibleDescription = null;
            this.numericUpDownLevelSensorFull.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownLevelSensorFull, "numericUpDownLevelSensorFull");
            this.numericUpDownLevelSensorFull.DecimalPlaces = 2;
            this.numericUpDownLevelSensorFull.Font = null;
            this.numericUpDownLevelSensorFull.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLevelSensorFull.Name = "numericUpDownLevelSensorFull";
            // 
            // numericUpDownSensorLevelRefreshRate
            // 
            this.numericUpDownSensorLevelRefreshRate.AccessibleDescription = null;
            this.numericUpDownSensorLevelRefreshRate.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownSensorLevelRefreshRate, "numericUpDownSensorLevelRefreshRate");
            this.numericUpDownSensorLevelRefreshRate.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownSensorLevelRefreshRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSensorLevelRefreshRate.Name = "numericUpDownSensorLevelRefreshRate";
            this.numericUpDownSensorLevelRefreshRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSensorLevelRefreshRate.Validated += new System.EventHandler(this.numericUpDownSensorLevelRefreshRate_Validated);
            // 
            // groupBoxExitButtons
            // 
            this.groupBoxExitButtons.AccessibleDescription = null;
            this.groupBoxExitButtons.AccessibleName = null;
            resources.ApplyResources(this.groupBoxExitButtons, "groupBoxExitButtons");
            this.groupBoxExitButtons.BackgroundImage = null;
            this.groupBoxExitButtons.Controls.Add(this.buttonCancel);
            this.groupBoxExitButtons.Controls.Add(this.buttonSave);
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
            // buttonSave
            // 
            this.buttonSave.AccessibleDescription = null;
            this.buttonSave.AccessibleName = null;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.BackgroundImage = null;
            this.buttonSave.Font = null;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxSensorLevelCurrentValue
            // 
            this.groupBoxSensorLevelCurrentValue.AccessibleDescription = null;
            this.groupBoxSensorLevelCurrentValue.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSensorLevelCurrentValue, "groupBoxSensorLevelCurrentValue");
            this.groupBoxSensorLevelCurrentValue.BackgroundImage = null;
            this.groupBoxSensorLevelCurrentValue.Controls.Add(this.textBoxSensorLevelCurrentValue);
            this.groupBoxSensorLevelCurrentValue.Font = null;
            this.groupBoxSensorLevelCurrentValue.Name = "groupBoxSensorLevelCurrentValue";
            this.groupBoxSensorLevelCurrentValue.TabStop = false;
            // 
            // textBoxSensorLevelCurrentValue
            // 
            this.textBoxSensorLevelCurrentValue.AccessibleDescription = null;
            this.textBoxSensorLevelCurrentValue.AccessibleName = null;
            resources.ApplyResources(this.textBoxSensorLevelCurrentValue, "textBoxSensorLevelCurrentValue");
            this.textBoxSensorLevelCurrentValue.BackgroundImage = null;
            this.textBoxSensorLevelCurrentValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorLevelCurrentValue.Name = "textBoxSensorLevelCurrentValue";
            this.textBoxSensorLevelCurrentValue.ReadOnly = true;
            // 
            // groupBoxSensorLevelRefreshRate
            // 
            this.groupBoxSensorLevelRefreshRate.AccessibleDescription = null;
            this.groupBoxSensorLevelRefreshRate.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSensorLevelRefreshRate, "groupBoxSensorLevelRefreshRate");
            this.groupBoxSensorLevelRefreshRate.BackgroundImage = null;
            this.groupBoxSensorLevelRefreshRate.Controls.Add(this.numericUpDownSensorLevelRefreshRate);
            this.groupBoxSensorLevelRefreshRate.Font = null;
            this.groupBoxSensorLevelRefreshRate.Name = "groupBoxSensorLevelRefreshRate";
            this.groupBoxSensorLevelRefreshRate.TabStop = false;
            // 
            // FormCustomLevelSensor
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxSensorLevelRefreshRate);
            this.Controls.Add(this.groupBoxSensorLevelCurrentValue);
            this.Controls.Add(this.groupBoxExitButtons);
            this.Controls.Add(this.groupBoxSettings);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomLevelSensor";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormCustomLevelSensor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCustomLevelSensor_FormClosing);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorOneQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorTwoQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorThreeQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelSensorFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensorLevelRefreshRate)).EndInit();
            this.groupBoxExitButtons.ResumeLayout(false);
            this.groupBoxSensorLevelCurrentValue.ResumeLayout(false);
            this.groupBoxSensorLevelCurrentValue.PerformLayout();
            this.groupBoxSensorLevelRefreshRate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelSensorOneQuarter;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelSensorTwoQuarter;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelSensorThreeQuarter;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelSensorFull;
        private System.Windows.Forms.Label labelLevelSensorOneQuarter;
        private System.Windows.Forms.Label labelLevelSensorTwoQuarter;
        private System.Windows.Forms.Label labelLevelSensorThreeQuarter;
        private System.Windows.Forms.Label labelLevelSensorFull;
        private System.Windows.Forms.ComboBox comboBoxLevelSensorIsGrowing;
        private System.Windows.Forms.Label labelLevelSensorReserve;
        private System.Windows.Forms.NumericUpDown numericUpDownSensorLevelRefreshRate;
        private System.Windows.Forms.GroupBox groupBoxExitButtons;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBoxSensorLevelCurrentValue;
        private System.Windows.Forms.TextBox textBoxSensorLevelCurrentValue;
        private System.Windows.Forms.GroupBox groupBoxSensorLevelRefreshRate;
    }
}
