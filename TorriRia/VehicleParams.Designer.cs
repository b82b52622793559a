namespace TorriRia
{
    partial class VehicleParams
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelTurnSignal = new System.Windows.Forms.Label();
            this.labelTurbo = new System.Windows.Forms.Label();
            this.comboBoxIgnitionSystemKind = new System.Windows.Forms.ComboBox();
            this.comboBoxTurnSignal = new System.Windows.Forms.ComboBox();
            this.comboBoxTurbo = new System.Windows.Forms.ComboBox();
            this.labelIgnitionSystemKind = new System.Windows.Forms.Label();
            this.labelNewFunction = new System.Windows.Forms.Label();
            this.textBoxNewFunction = new System.Windows.Forms.TextBox();
            this.groupBox.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.tableLayoutPanel);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(623, 82);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Parametry pojazdu";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.labelTurnSignal, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelTurbo, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBoxIgnitionSystemKind, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBoxTurnSignal, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.comboBoxTurbo, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelIgnitionSystemKind, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelNewFunction, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.textBoxNewFunction, 3, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(617, 63);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelTurnSignal
            // 
            this.labelTurnSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTurnSignal.AutoSize = true;
            this.labelTurnSignal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTurnSignal.Location = new System.Drawing.Point(3, 40);
            this.labelTurnSignal.Name = "labelTurnSignal";
            this.labelTurnSignal.Size = new System.Drawing.Size(148, 13);
            this.labelTurnSignal.TabIndex = 1;
            this.labelTurnSignal.Text = "Sygnał obrotów [V]";
            // 
            // labelTurbo
            // 
            this.labelTurbo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTurbo.AutoSize = true;
            this.labelTurbo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTurbo.Location = new System.Drawing.Point(311, 9);
            this.labelTurbo.Name = "labelTurbo";
            this.labelTurbo.Size = new System.Drawing.Size(148, 13);
            this.labelTurbo.TabIndex = 2;
            this.labelTurbo.Text = "Turbo";
            // 
            // comboBoxIgnitionSystemKind
            // 
            this.comboBoxIgnitionSystemKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxIgnitionSystemKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIgnitionSystemKind.FormattingEnabled = true;
            this.comboBoxIgnitionSystemKind.Location = new System.Drawing.Point(157, 5);
            this.comboBoxIgnitionSystemKind.Name = "comboBoxIgnitionSystemKind";
            this.comboBoxIgnitionSystemKind.Size = new System.Drawing.Size(148, 21);
            this.comboBoxIgnitionSystemKind.TabIndex = 3;
            this.comboBoxIgnitionSystemKind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxIgnitionSystemKind_SelectionChangeCommitted);
            // 
            // comboBoxTurnSignal
            // 
            this.comboBoxTurnSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTurnSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTurnSignal.FormattingEnabled = true;
            this.comboBoxTurnSignal.Location = new System.Drawing.Point(157, 36);
            this.comboBoxTurnSignal.Name = "comboBoxTurnSignal";
            this.comboBoxTurnSignal.Size = new System.Drawing.Size(148, 21);
            this.comboBoxTurnSignal.TabIndex = 4;
            this.comboBoxTurnSignal.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTurnSignal_SelectionChangeCommitted);
            // 
            // comboBoxTurbo
            // 
            this.comboBoxTurbo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTurbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTurbo.FormattingEnabled = true;
            this.comboBoxTurbo.Location = new System.Drawing.Point(465, 5);
            this.comboBoxTurbo.Name = "comboBoxTurbo";
            this.comboBoxTurbo.Size = new System.Drawing.Size(149, 21);
            this.comboBoxTurbo.TabIndex = 5;
            this.comboBoxTurbo.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTurbo_SelectionChangeCommitted);
            // 
            // labelIgnitionSystemKind
            // 
            this.labelIgnitionSystemKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIgnitionSystemKind.AutoSize = true;
            this.labelIgnitionSystemKind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelIgnitionSystemKind.Location = new System.Drawing.Point(3, 9);
            this.labelIgnitionSystemKind.Name = "labelIgnitionSystemKind";
            this.labelIgnitionSystemKind.Size = new System.Drawing.Size(148, 13);
            this.labelIgnitionSystemKind.TabIndex = 0;
            this.labelIgnitionSystemKind.Text = "Rodzaj układu zapłonowego";
            this.labelIgnitionSystemKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNewFunction
            // 
            this.labelNewFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewFunction.AutoSize = true;
            this.labelNewFunction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNewFunction.Location = new System.Drawing.Point(311, 40);
            this.labelNewFunction.Name = "labelNewFunction";
            this.labelNewFunction.Size = new System.Drawing.Size(148, 13);
            this.labelNewFunction.TabIndex = 6;
            this.labelNewFunction.Text = "Nowa funkcja ";
            this.labelNewFunction.Visible = false;
            // 
            // textBoxNewFunction
            // 
            this.textBoxNewFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNewFunction.Location = new System.Drawing.Point(465, 37);
            this.textBoxNewFunction.Name = "textBoxNewFunction";
            this.textBoxNewFunction.Size = new System.Drawing.Size(149, 20);
            this.textBoxNewFunction.TabIndex = 7;
            this.textBoxNewFunction.Visible = false;
            this.textBoxNewFunction.TextChanged += new System.EventHandler(this.textBoxNewFunction_TextChanged);
            // 
            // VehicleParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Name = "VehicleParams";
            this.Size = new System.Drawing.Size(623, 82);
            this.groupBox.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelTurnSignal;
        private System.Windows.Forms.Label labelTurbo;
        private System.Windows.Forms.ComboBox comboBoxIgnitionSystemKind;
        private System.Windows.Forms.ComboBox comboBoxTurnSignal;
        private System.Windows.Forms.ComboBox comboBoxTurbo;
        private System.Windows.Forms.Label labelIgnitionSystemKind;
        private System.Windows.Forms.Label labelNewFunction;
        private System.Windows.Forms.TextBox textBoxNewFunction;
    }
}
