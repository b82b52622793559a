namespace GalviVia.Forms
{
    partial class FormCustomInjectorPreHeating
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomInjectorPreHeating));
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelImpulse = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.numericUpDownImpulse = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTemperature = new System.Windows.Forms.NumericUpDown();
            this.groupBoxExitButtons = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.groupBoxSettings.SuspendLayout();
            this.tableLayoutPanelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).BeginInit();
            this.groupBoxExitButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.AccessibleDescription = null;
            this.groupBoxSettings.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSettings, "groupBoxSettings");
            this.groupBoxSettings.BackgroundImage = null;
            this.groupBoxSettings.Controls.Add(this.tableLayoutPanelSettings);
            this.groupBoxSettings.Font = null;
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.TabStop = false;
            // 
            // tableLayoutPanelSettings
            // 
            this.tableLayoutPanelSettings.AccessibleDescription = null;
            this.tableLayoutPanelSettings.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanelSettings, "tableLayoutPanelSettings");
            this.tableLayoutPanelSettings.BackgroundImage = null;
            this.tableLayoutPanelSettings.Controls.Add(this.labelImpulse, 0, 0);
            this.tableLayoutPanelSettings.Controls.Add(this.labelTime, 0, 1);
            this.tableLayoutPanelSettings.Controls.Add(this.labelTemperature, 0, 2);
            this.tableLayoutPanelSettings.Controls.Add(this.numericUpDownImpulse, 1, 0);
            this.tableLayoutPanelSettings.Controls.Add(this.numericUpDownTime, 1, 1);
            this.tableLayoutPanelSettings.Controls.Add(this.numericUpDownTemperature, 1, 2);
            this.tableLayoutPanelSettings.Font = null;
            this.tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
            // 
            // labelImpulse
            // 
            this.labelImpulse.AccessibleDescription = null;
            this.labelImpulse.AccessibleName = null;
            resources.ApplyResources(this.labelImpulse, "labelImpulse");
            this.labelImpulse.Font = null;
            this.labelImpulse.Name = "labelImpulse";
            // 
            // labelTime
            // 
            this.labelTime.AccessibleDescription = null;
            this.labelTime.AccessibleName = null;
            resources.ApplyResources(this.labelTime, "labelTime");
            this.labelTime.Font = null;
            this.labelTime.Name = "labelTime";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AccessibleDescription = null;
            this.labelTemperature.AccessibleName = null;
            resources.ApplyResources(this.labelTemperature, "labelTemperature");
            this.labelTemperature.Font = null;
            this.labelTemperature.Name = "labelTemperature";
            // 
            // numericUpDownImpulse
            // 
            this.numericUpDownImpulse.AccessibleDescription = null;
            this.numericUpDownImpulse.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownImpulse, "numericUpDownImpulse");
            this.numericUpDownImpulse.DecimalPlaces = 1;
            this.numericUpDownImpulse.Font = null;
            this.numericUpDownImpulse.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownImpulse.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownImpulse.Name = "numericUpDownImpulse";
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.AccessibleDescription = null;
            this.numericUpDownTime.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownTime, "numericUpDownTime");
            this.numericUpDownTime.Font = null;
            this.numericUpDownTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownTime.Name = "numericUpDownTime";
            // 
            // numericUpDownTemperature
            // 
            this.numericUpDownTemperature.AccessibleDescription = null;
            this.numericUpDownTemperature.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownTemperature, "numericUpDownTemperature");
            this.numericUpDownTemperature.Font = null;
            this.numericUpDownTemperature.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
            this.numericUpDownTemperature.Name = "numericUpDownTemperature";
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
            // FormCustomInjectorPreHeating
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxExitButtons);
            this.Controls.Add(this.groupBoxSettings);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCustomInjectorPreHeating";
            this.ShowInTaskbar = false;
            this.groupBoxSettings.ResumeLayout(false);
            this.tableLayoutPanelSettings.ResumeLayout(false);
            this.tableLayoutPanelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).EndInit();
            this.groupBoxExitButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.GroupBox groupBoxExitButtons;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;
        private System.Windows.Forms.Label labelImpulse;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.NumericUpDown numericUpDownImpulse;
        private System.Windows.Forms.NumericUpDown numericUpDownTime;
        private System.Windows.Forms.NumericUpDown numericUpDownTemperature;
    }
}
