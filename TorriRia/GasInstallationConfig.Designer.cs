namespace TorriRia
{
	partial class GasInstallationConfig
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.labelFuelKind = new System.Windows.Forms.Label();
			this.labelBuzzerSignal = new System.Windows.Forms.Label();
			this.labelOBDConnection = new System.Windows.Forms.Label();
			this.labelReducerTemperatureSensor = new System.Windows.Forms.Label();
			this.labelReducerUnderpressure = new System.Windows.Forms.Label();
			this.labelLambdaProbe1 = new System.Windows.Forms.Label();
			this.labelLambdaProbe2 = new System.Windows.Forms.Label();
			this.comboBoxFuelKind = new System.Windows.Forms.ComboBox();
			this.comboBoxInjectorType = new System.Windows.Forms.ComboBox();
			this.comboBoxSequelLevelSensorType = new System.Windows.Forms.ComboBox();
			this.comboBoxBuzzerSignal = new System.Windows.Forms.ComboBox();
			this.comboBoxOBDConnection = new System.Windows.Forms.ComboBox();
			this.comboBoxReducerTemperatureSensor = new System.Windows.Forms.ComboBox();
			this.comboBoxReducerUnderpressure = new System.Windows.Forms.ComboBox();
			this.comboBoxLambdaProbe2 = new System.Windows.Forms.ComboBox();
			this.comboBoxLambdaProbe1 = new System.Windows.Forms.ComboBox();
			this.labelInjectorType = new System.Windows.Forms.Label();
			this.labelLevelSensorType = new System.Windows.Forms.Label();
			this.tableLayoutPanelLevelSensorType = new System.Windows.Forms.TableLayoutPanel();
			this.buttonLevelSensorType = new System.Windows.Forms.Button();
			this.tableLayoutPanelInjectorType = new System.Windows.Forms.TableLayoutPanel();
			this.buttonInjectorType = new System.Windows.Forms.Button();
			this.comboBoxMiniSecLevelSensorType = new System.Windows.Forms.ComboBox();
			this.groupBox.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.tableLayoutPanelLevelSensorType.SuspendLayout();
			this.tableLayoutPanelInjectorType.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.tableLayoutPanel);
			this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox.Location = new System.Drawing.Point(0, 0);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(809, 143);
			this.groupBox.TabIndex = 2;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Konfiguracja instalacji gazowej";
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 5;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.38F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.62F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.Controls.Add(this.labelFuelKind, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labelBuzzerSignal, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.labelOBDConnection, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.labelReducerTemperatureSensor, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.labelReducerUnderpressure, 3, 1);
			this.tableLayoutPanel.Controls.Add(this.labelLambdaProbe1, 3, 2);
			this.tableLayoutPanel.Controls.Add(this.labelLambdaProbe2, 3, 3);
			this.tableLayoutPanel.Controls.Add(this.comboBoxFuelKind, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.comboBoxInjectorType, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxSequelLevelSensorType, 2, 2);
			this.tableLayoutPanel.Controls.Add(this.comboBoxBuzzerSignal, 2, 3);
			this.tableLayoutPanel.Controls.Add(this.comboBoxOBDConnection, 2, 4);
			this.tableLayoutPanel.Controls.Add(this.comboBoxReducerTemperatureSensor, 4, 0);
			this.tableLayoutPanel.Controls.Add(this.comboBoxReducerUnderpressure, 4, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxLambdaProbe2, 4, 3);
			this.tableLayoutPanel.Controls.Add(this.comboBoxLambdaProbe1, 4, 2);
			this.tableLayoutPanel.Controls.Add(this.labelInjectorType, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.labelLevelSensorType, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelLevelSensorType, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelInjectorType, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxMiniSecLevelSensorType, 1, 3);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 5;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(803, 124);
			this.tableLayoutPanel.TabIndex = 0;
			// 
			// labelFuelKind
			// 
			this.labelFuelKind.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelFuelKind.AutoSize = true;
			this.labelFuelKind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFuelKind.Location = new System.Drawing.Point(3, 5);
			this.labelFuelKind.Name = "labelFuelKind";
			this.labelFuelKind.Size = new System.Drawing.Size(165, 13);
			this.labelFuelKind.TabIndex = 0;
			this.labelFuelKind.Text = "Wybór rodzaju paliwa";
			// 
			// labelBuzzerSignal
			// 
			this.labelBuzzerSignal.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelBuzzerSignal.AutoSize = true;
			this.labelBuzzerSignal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBuzzerSignal.Location = new System.Drawing.Point(3, 77);
			this.labelBuzzerSignal.Name = "labelBuzzerSignal";
			this.labelBuzzerSignal.Size = new System.Drawing.Size(165, 13);
			this.labelBuzzerSignal.TabIndex = 3;
			this.labelBuzzerSignal.Text = "Sygnał dźwiękowy przełącznika";
			// 
			// labelOBDConnection
			// 
			this.labelOBDConnection.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelOBDConnection.AutoSize = true;
			this.labelOBDConnection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelOBDConnection.Location = new System.Drawing.Point(3, 103);
			this.labelOBDConnection.Name = "labelOBDConnection";
			this.labelOBDConnection.Size = new System.Drawing.Size(165, 13);
			this.labelOBDConnection.TabIndex = 4;
			this.labelOBDConnection.Text = "Połączenie z OBD";
			// 
			// labelReducerTemperatureSensor
			// 
			this.labelReducerTemperatureSensor.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelReducerTemperatureSensor.AutoSize = true;
			this.labelReducerTemperatureSensor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelReducerTemperatureSensor.Location = new System.Drawing.Point(403, 5);
			this.labelReducerTemperatureSensor.Name = "labelReducerTemperatureSensor";
			this.labelReducerTemperatureSensor.Size = new System.Drawing.Size(194, 13);
			this.labelReducerTemperatureSensor.TabIndex = 5;
			this.labelReducerTemperatureSensor.Text = "Czujnik temperatury reduktora";
			// 
			// labelReducerUnderpressure
			// 
			this.labelReducerUnderpressure.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelReducerUnderpressure.AutoSize = true;
			this.labelReducerUnderpressure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelReducerUnderpressure.Location = new System.Drawing.Point(403, 29);
			this.labelReducerUnderpressure.Name = "labelReducerUnderpressure";
			this.labelReducerUnderpressure.Size = new System.Drawing.Size(194, 13);
			this.labelReducerUnderpressure.TabIndex = 6;
			this.labelReducerUnderpressure.Text = "Podciśnienie reduktora";
			// 
			// labelLambdaProbe1
			// 
			this.labelLambdaProbe1.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelLambdaProbe1.AutoSize = true;
			this.labelLambdaProbe1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLambdaProbe1.Location = new System.Drawing.Point(403, 53);
			this.labelLambdaProbe1.Name = "labelLambdaProbe1";
			this.labelLambdaProbe1.Size = new System.Drawing.Size(194, 13);
			this.labelLambdaProbe1.TabIndex = 7;
			this.labelLambdaProbe1.Text = "Sonda lambda 1";
			// 
			// labelLambdaProbe2
			// 
			this.labelLambdaProbe2.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelLambdaProbe2.AutoSize = true;
			this.labelLambdaProbe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelLambdaProbe2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLambdaProbe2.Location = new System.Drawing.Point(403, 77);
			this.labelLambdaProbe2.Name = "labelLambdaProbe2";
			this.labelLambdaProbe2.Size = new System.Drawing.Size(194, 13);
			this.labelLambdaProbe2.TabIndex = 8;
			this.labelLambdaProbe2.Text = "Sonda lambda 2";
			// 
			// comboBoxFuelKind
			// 
			this.comboBoxFuelKind.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxFuelKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFuelKind.FormattingEnabled = true;
			this.comboBoxFuelKind.Location = new System.Drawing.Point(203, 3);
			this.comboBoxFuelKind.Name = "comboBoxFuelKind";
			this.comboBoxFuelKind.Size = new System.Drawing.Size(194, 21);
			this.comboBoxFuelKind.TabIndex = 9;
			this.comboBoxFuelKind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFuelKind_SelectionChangeCommitted);
			// 
			// comboBoxInjectorType
			// 
			this.comboBoxInjectorType.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxInjectorType.DropDownHeight = 350;
			this.comboBoxInjectorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxInjectorType.DropDownWidth = 229;
			this.comboBoxInjectorType.FormattingEnabled = true;
			this.comboBoxInjectorType.IntegralHeight = false;
			this.comboBoxInjectorType.Location = new System.Drawing.Point(203, 27);
			this.comboBoxInjectorType.Name = "comboBoxInjectorType";
			this.comboBoxInjectorType.Size = new System.Drawing.Size(194, 21);
			this.comboBoxInjectorType.TabIndex = 10;
			this.comboBoxInjectorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxInjectorType_SelectionChangeCommitted);
			// 
			// comboBoxSequelLevelSensorType
			// 
			this.comboBoxSequelLevelSensorType.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxSequelLevelSensorType.DropDownHeight = 150;
			this.comboBoxSequelLevelSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSequelLevelSensorType.FormattingEnabled = true;
			this.comboBoxSequelLevelSensorType.IntegralHeight = false;
			this.comboBoxSequelLevelSensorType.Location = new System.Drawing.Point(203, 51);
			this.comboBoxSequelLevelSensorType.Name = "comboBoxSequelLevelSensorType";
			this.comboBoxSequelLevelSensorType.Size = new System.Drawing.Size(194, 21);
			this.comboBoxSequelLevelSensorType.TabIndex = 11;
			this.comboBoxSequelLevelSensorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLevelSensorType_SelectionChangeCommitted);
			// 
			// comboBoxBuzzerSignal
			// 
			this.comboBoxBuzzerSignal.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxBuzzerSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBuzzerSignal.FormattingEnabled = true;
			this.comboBoxBuzzerSignal.Location = new System.Drawing.Point(203, 75);
			this.comboBoxBuzzerSignal.Name = "comboBoxBuzzerSignal";
			this.comboBoxBuzzerSignal.Size = new System.Drawing.Size(194, 21);
			this.comboBoxBuzzerSignal.TabIndex = 12;
			this.comboBoxBuzzerSignal.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBuzzerSignal_SelectionChangeCommitted);
			// 
			// comboBoxOBDConnection
			// 
			this.comboBoxOBDConnection.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxOBDConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOBDConnection.FormattingEnabled = true;
			this.comboBoxOBDConnection.Location = new System.Drawing.Point(203, 99);
			this.comboBoxOBDConnection.Name = "comboBoxOBDConnection";
			this.comboBoxOBDConnection.Size = new System.Drawing.Size(194, 21);
			this.comboBoxOBDConnection.TabIndex = 13;
			this.comboBoxOBDConnection.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOBDConnection_SelectionChangeCommitted);
			// 
			// comboBoxReducerTemperatureSensor
			// 
			this.comboBoxReducerTemperatureSensor.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxReducerTemperatureSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxReducerTemperatureSensor.FormattingEnabled = true;
			this.comboBoxReducerTemperatureSensor.Location = new System.Drawing.Point(603, 3);
			this.comboBoxReducerTemperatureSensor.Name = "comboBoxReducerTemperatureSensor";
			this.comboBoxReducerTemperatureSensor.Size = new System.Drawing.Size(197, 21);
			this.comboBoxReducerTemperatureSensor.TabIndex = 14;
			this.comboBoxReducerTemperatureSensor.SelectionChangeCommitted += new System.EventHandler(this.comboBoxReducerTemperatureSensor_SelectionChangeCommitted);
			// 
			// comboBoxReducerUnderpressure
			// 
			this.comboBoxReducerUnderpressure.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxReducerUnderpressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxReducerUnderpressure.FormattingEnabled = true;
			this.comboBoxReducerUnderpressure.Location = new System.Drawing.Point(603, 27);
			this.comboBoxReducerUnderpressure.Name = "comboBoxReducerUnderpressure";
			this.comboBoxReducerUnderpressure.Size = new System.Drawing.Size(197, 21);
			this.comboBoxReducerUnderpressure.TabIndex = 15;
			this.comboBoxReducerUnderpressure.SelectionChangeCommitted += new System.EventHandler(this.comboBoxReducerUnderpressure_SelectionChangeCommitted);
			// 
			// comboBoxLambdaProbe2
			// 
			this.comboBoxLambdaProbe2.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxLambdaProbe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLambdaProbe2.FormattingEnabled = true;
			this.comboBoxLambdaProbe2.Location = new System.Drawing.Point(603, 75);
			this.comboBoxLambdaProbe2.Name = "comboBoxLambdaProbe2";
			this.comboBoxLambdaProbe2.Size = new System.Drawing.Size(197, 21);
			this.comboBoxLambdaProbe2.TabIndex = 17;
			this.comboBoxLambdaProbe2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLambdaProbe2_SelectionChangeCommitted);
			// 
			// comboBoxLambdaProbe1
			// 
			this.comboBoxLambdaProbe1.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxLambdaProbe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLambdaProbe1.FormattingEnabled = true;
			this.comboBoxLambdaProbe1.Location = new System.Drawing.Point(603, 51);
			this.comboBoxLambdaProbe1.Name = "comboBoxLambdaProbe1";
			this.comboBoxLambdaProbe1.Size = new System.Drawing.Size(197, 21);
			this.comboBoxLambdaProbe1.TabIndex = 18;
			this.comboBoxLambdaProbe1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLambdaProbe1_SelectionChangeCommitted);
			// 
			// labelInjectorType
			// 
			this.labelInjectorType.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelInjectorType.AutoSize = true;
			this.labelInjectorType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelInjectorType.Location = new System.Drawing.Point(3, 29);
			this.labelInjectorType.Name = "labelInjectorType";
			this.labelInjectorType.Size = new System.Drawing.Size(165, 13);
			this.labelInjectorType.TabIndex = 1;
			this.labelInjectorType.Text = "Rodzaj wtryskiwacza";
			// 
			// labelLevelSensorType
			// 
			this.labelLevelSensorType.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.labelLevelSensorType.AutoSize = true;
			this.labelLevelSensorType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelLevelSensorType.Location = new System.Drawing.Point(3, 53);
			this.labelLevelSensorType.Name = "labelLevelSensorType";
			this.labelLevelSensorType.Size = new System.Drawing.Size(165, 13);
			this.labelLevelSensorType.TabIndex = 2;
			this.labelLevelSensorType.Text = "Rodzaj szkiełka rezerwy";
			// 
			// tableLayoutPanelLevelSensorType
			// 
			this.tableLayoutPanelLevelSensorType.ColumnCount = 1;
			this.tableLayoutPanelLevelSensorType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelLevelSensorType.Controls.Add(this.buttonLevelSensorType, 0, 1);
			this.tableLayoutPanelLevelSensorType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelLevelSensorType.Location = new System.Drawing.Point(171, 48);
			this.tableLayoutPanelLevelSensorType.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelLevelSensorType.Name = "tableLayoutPanelLevelSensorType";
			this.tableLayoutPanelLevelSensorType.RowCount = 3;
			this.tableLayoutPanelLevelSensorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelLevelSensorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelLevelSensorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelLevelSensorType.Size = new System.Drawing.Size(29, 24);
			this.tableLayoutPanelLevelSensorType.TabIndex = 19;
			// 
			// buttonLevelSensorType
			// 
			this.buttonLevelSensorType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonLevelSensorType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonLevelSensorType.Location = new System.Drawing.Point(0, 1);
			this.buttonLevelSensorType.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLevelSensorType.Name = "buttonLevelSensorType";
			this.buttonLevelSensorType.Size = new System.Drawing.Size(29, 21);
			this.buttonLevelSensorType.TabIndex = 0;
			this.buttonLevelSensorType.Text = "...";
			this.buttonLevelSensorType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonLevelSensorType.UseVisualStyleBackColor = true;
			this.buttonLevelSensorType.Click += new System.EventHandler(this.buttonLevelSensorType_Click);
			// 
			// tableLayoutPanelInjectorType
			// 
			this.tableLayoutPanelInjectorType.ColumnCount = 1;
			this.tableLayoutPanelInjectorType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelInjectorType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelInjectorType.Controls.Add(this.buttonInjectorType, 0, 1);
			this.tableLayoutPanelInjectorType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelInjectorType.Location = new System.Drawing.Point(171, 24);
			this.tableLayoutPanelInjectorType.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelInjectorType.Name = "tableLayoutPanelInjectorType";
			this.tableLayoutPanelInjectorType.RowCount = 3;
			this.tableLayoutPanelInjectorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelInjectorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanelInjectorType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelInjectorType.Size = new System.Drawing.Size(29, 24);
			this.tableLayoutPanelInjectorType.TabIndex = 20;
			// 
			// buttonInjectorType
			// 
			this.buttonInjectorType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonInjectorType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonInjectorType.Location = new System.Drawing.Point(0, 1);
			this.buttonInjectorType.Margin = new System.Windows.Forms.Padding(0);
			this.buttonInjectorType.Name = "buttonInjectorType";
			this.buttonInjectorType.Size = new System.Drawing.Size(29, 21);
			this.buttonInjectorType.TabIndex = 2;
			this.buttonInjectorType.Text = "...";
			this.buttonInjectorType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonInjectorType.UseVisualStyleBackColor = true;
			this.buttonInjectorType.Click += new System.EventHandler(this.buttonInjectorType_Click);
			// 
			// comboBoxMiniSecLevelSensorType
			// 
			this.comboBoxMiniSecLevelSensorType.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxMiniSecLevelSensorType.DropDownHeight = 150;
			this.comboBoxMiniSecLevelSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMiniSecLevelSensorType.FormattingEnabled = true;
			this.comboBoxMiniSecLevelSensorType.IntegralHeight = false;
			this.comboBoxMiniSecLevelSensorType.Location = new System.Drawing.Point(174, 75);
			this.comboBoxMiniSecLevelSensorType.Name = "comboBoxMiniSecLevelSensorType";
			this.comboBoxMiniSecLevelSensorType.Size = new System.Drawing.Size(23, 21);
			this.comboBoxMiniSecLevelSensorType.TabIndex = 21;
			this.comboBoxMiniSecLevelSensorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMiniSecLevelSensorType_SelectionChangeCommitted);
			// 
			// GasInstallationConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox);
			this.Name = "GasInstallationConfig";
			this.Size = new System.Drawing.Size(809, 143);
			this.groupBox.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.tableLayoutPanelLevelSensorType.ResumeLayout(false);
			this.tableLayoutPanelInjectorType.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.Label labelFuelKind;
		private System.Windows.Forms.Label labelBuzzerSignal;
		private System.Windows.Forms.Label labelOBDConnection;
		private System.Windows.Forms.Label labelReducerTemperatureSensor;
		private System.Windows.Forms.Label labelReducerUnderpressure;
		private System.Windows.Forms.Label labelLambdaProbe1;
		private System.Windows.Forms.Label labelLambdaProbe2;
		private System.Windows.Forms.ComboBox comboBoxFuelKind;
		private System.Windows.Forms.ComboBox comboBoxInjectorType;
		private System.Windows.Forms.ComboBox comboBoxSequelLevelSensorType;
		private System.Windows.Forms.ComboBox comboBoxBuzzerSignal;
		private System.Windows.Forms.ComboBox comboBoxOBDConnection;
		private System.Windows.Forms.ComboBox comboBoxReducerTemperatureSensor;
		private System.Windows.Forms.ComboBox comboBoxReducerUnderpressure;
		private System.Windows.Forms.ComboBox comboBoxLambdaProbe2;
		private System.Windows.Forms.ComboBox comboBoxLambdaProbe1;
		private System.Windows.Forms.Label labelInjectorType;
		private System.Windows.Forms.Label labelLevelSensorType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLevelSensorType;
		private System.Windows.Forms.Button buttonLevelSensorType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInjectorType;
		private System.Windows.Forms.Button buttonInjectorType;
		private System.Windows.Forms.ComboBox comboBoxMiniSecLevelSensorType;
	}
}
