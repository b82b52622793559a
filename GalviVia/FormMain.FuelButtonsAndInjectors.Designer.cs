using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;

namespace GalviVia
{
  public partial class FormMain : Form
  {

        private void InitializeComponentPart3()
        {
            this.labelPetrolInjTime2.Name = "labelPetrolInjTime2";
            this.labelGasInjTime2.AutoSize = true;
            this.labelGasInjTime2.Dock = DockStyle.Fill;
            this.labelGasInjTime2.Location = new Point(3, 0);
            this.labelGasInjTime2.Name = "labelGasInjTime2";
            this.labelGasInjTime2.Size = new Size(50, 26);
            this.labelGasInjTime2.TabIndex = 0;
            this.labelGasInjTime2.Text = "G2";
            this.textBoxPetrolInjTime2.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime2.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime2.ForeColor = Color.Red;
            this.textBoxPetrolInjTime2.Location = new Point(203, 0);
            this.textBoxPetrolInjTime2.Name = "textBoxPetrolInjTime2";
            this.textBoxPetrolInjTime2.ReadOnly = true;
            this.textBoxPetrolInjTime2.Size = new Size(83, 20);
            this.textBoxPetrolInjTime2.TabIndex = 0;
            this.textBoxGasInjTime2.BackColor = SystemColors.Control;
            this.textBoxGasInjTime2.Dock = DockStyle.Fill;
            this.textBoxGasInjTime2.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime2.Location = new Point(59, 0);
            this.textBoxGasInjTime2.Name = "textBoxGasInjTime2";
            this.textBoxGasInjTime2.ReadOnly = true;
            this.textBoxGasInjTime2.Size = new Size(75, 20);
            this.textBoxGasInjTime2.TabIndex = 0;
            this.labelPetrolInjTime3.AutoSize = true;
            this.labelPetrolInjTime3.Dock = DockStyle.Fill;
            this.labelPetrolInjTime3.Location = new Point(146, 0);
            this.labelPetrolInjTime3.Name = "labelPetrolInjTime3";
            this.labelPetrolInjTime3.Size = new Size(50, 26);
            this.labelPetrolInjTime3.TabIndex = 3;
            this.labelPetrolInjTime3.Text = "B3";
            this.labelGasInjTime3.AutoSize = true;
            this.labelGasInjTime3.Dock = DockStyle.Fill;
            this.labelGasInjTime3.Location = new Point(3, 0);
            this.labelGasInjTime3.Name = "labelGasInjTime3";
            this.labelGasInjTime3.Size = new Size(50, 26);
            this.labelGasInjTime3.TabIndex = 2;
            this.labelGasInjTime3.Text = "G3";
            this.textBoxPetrolInjTime3.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime3.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime3.ForeColor = Color.Red;
            this.textBoxPetrolInjTime3.Location = new Point(203, 0);
            this.textBoxPetrolInjTime3.Name = "textBoxPetrolInjTime3";
            this.textBoxPetrolInjTime3.ReadOnly = true;
            this.textBoxPetrolInjTime3.Size = new Size(83, 20);
            this.textBoxPetrolInjTime3.TabIndex = 3;
            this.textBoxGasInjTime3.BackColor = SystemColors.Control;
            this.textBoxGasInjTime3.Dock = DockStyle.Fill;
            this.textBoxGasInjTime3.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime3.Location = new Point(59, 0);
            this.textBoxGasInjTime3.Name = "textBoxGasInjTime3";
            this.textBoxGasInjTime3.ReadOnly = true;
            this.textBoxGasInjTime3.Size = new Size(75, 20);
            this.textBoxGasInjTime3.TabIndex = 2;
            this.labelPetrolInjTime4.AutoSize = true;
            this.labelPetrolInjTime4.Dock = DockStyle.Fill;
            this.labelPetrolInjTime4.Location = new Point(146, 0);
            this.labelPetrolInjTime4.Name = "labelPetrolInjTime4";
            this.labelPetrolInjTime4.Size = new Size(50, 26);
            this.labelPetrolInjTime4.TabIndex = 3;
            this.labelPetrolInjTime4.Text = "B4";
            this.labelGasInjTime4.AutoSize = true;
            this.labelGasInjTime4.Dock = DockStyle.Fill;
            this.labelGasInjTime4.Location = new Point(3, 0);
            this.labelGasInjTime4.Name = "labelGasInjTime4";
            this.labelGasInjTime4.Size = new Size(50, 26);
            this.labelGasInjTime4.TabIndex = 2;
            this.labelGasInjTime4.Text = "G4";
            this.textBoxPetrolInjTime4.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime4.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime4.ForeColor = Color.Red;
            this.textBoxPetrolInjTime4.Location = new Point(203, 0);
            this.textBoxPetrolInjTime4.Name = "textBoxPetrolInjTime4";
            this.textBoxPetrolInjTime4.ReadOnly = true;
            this.textBoxPetrolInjTime4.Size = new Size(83, 20);
            this.textBoxPetrolInjTime4.TabIndex = 3;
            this.textBoxGasInjTime4.BackColor = SystemColors.Control;
            this.textBoxGasInjTime4.Dock = DockStyle.Fill;
            this.textBoxGasInjTime4.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime4.Location = new Point(59, 0);
            this.textBoxGasInjTime4.Name = "textBoxGasInjTime4";
            this.textBoxGasInjTime4.ReadOnly = true;
            this.textBoxGasInjTime4.Size = new Size(75, 20);
            this.textBoxGasInjTime4.TabIndex = 2;
            this.labelGasInjTime5.AutoSize = true;
            this.labelGasInjTime5.Dock = DockStyle.Fill;
            this.labelGasInjTime5.Location = new Point(3, 0);
            this.labelGasInjTime5.Name = "labelGasInjTime5";
            this.labelGasInjTime5.Size = new Size(50, 26);
            this.labelGasInjTime5.TabIndex = 2;
            this.labelGasInjTime5.Text = "G5";
            this.labelPetrolInjTime5.AutoSize = true;
            this.labelPetrolInjTime5.Dock = DockStyle.Fill;
            this.labelPetrolInjTime5.Location = new Point(146, 0);
            this.labelPetrolInjTime5.Name = "labelPetrolInjTime5";
            this.labelPetrolInjTime5.Size = new Size(50, 26);
            this.labelPetrolInjTime5.TabIndex = 3;
            this.labelPetrolInjTime5.Text = "B5";
            this.textBoxPetrolInjTime5.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime5.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime5.ForeColor = Color.Red;
            this.textBoxPetrolInjTime5.Location = new Point(203, 0);
            this.textBoxPetrolInjTime5.Name = "textBoxPetrolInjTime5";
            this.textBoxPetrolInjTime5.ReadOnly = true;
            this.textBoxPetrolInjTime5.Size = new Size(83, 20);
            this.textBoxPetrolInjTime5.TabIndex = 3;
            this.textBoxGasInjTime5.BackColor = SystemColors.Control;
            this.textBoxGasInjTime5.Dock = DockStyle.Fill;
            this.textBoxGasInjTime5.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime5.Location = new Point(59, 0);
            this.textBoxGasInjTime5.Name = "textBoxGasInjTime5";
            this.textBoxGasInjTime5.ReadOnly = true;
            this.textBoxGasInjTime5.Size = new Size(75, 20);
            this.textBoxGasInjTime5.TabIndex = 2;
            this.labelPetrolInjTime6.AutoSize = true;
            this.labelPetrolInjTime6.Dock = DockStyle.Fill;
            this.labelPetrolInjTime6.Location = new Point(146, 0);
            this.labelPetrolInjTime6.Name = "labelPetrolInjTime6";
            this.labelPetrolInjTime6.Size = new Size(50, 26);
            this.labelPetrolInjTime6.TabIndex = 3;
            this.labelPetrolInjTime6.Text = "B6";
            this.labelGasInjTime6.AutoSize = true;
            this.labelGasInjTime6.Dock = DockStyle.Fill;
            this.labelGasInjTime6.Location = new Point(3, 0);
            this.labelGasInjTime6.Name = "labelGasInjTime6";
            this.labelGasInjTime6.Size = new Size(50, 26);
            this.labelGasInjTime6.TabIndex = 2;
            this.labelGasInjTime6.Text = "G6";
            this.textBoxPetrolInjTime6.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime6.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime6.ForeColor = Color.Red;
            this.textBoxPetrolInjTime6.Location = new Point(203, 0);
            this.textBoxPetrolInjTime6.Name = "textBoxPetrolInjTime6";
            this.textBoxPetrolInjTime6.ReadOnly = true;
            this.textBoxPetrolInjTime6.Size = new Size(83, 20);
            this.textBoxPetrolInjTime6.TabIndex = 3;
            this.textBoxGasInjTime6.BackColor = SystemColors.Control;
            this.textBoxGasInjTime6.Dock = DockStyle.Fill;
            this.textBoxGasInjTime6.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime6.Location = new Point(59, 0);
            this.textBoxGasInjTime6.Name = "textBoxGasInjTime6";
            this.textBoxGasInjTime6.ReadOnly = true;
            this.textBoxGasInjTime6.Size = new Size(75, 20);
            this.textBoxGasInjTime6.TabIndex = 2;
            this.labelPetrolInjTime7.AutoSize = true;
            this.labelPetrolInjTime7.Dock = DockStyle.Fill;
            this.labelPetrolInjTime7.Location = new Point(146, 0);
            this.labelPetrolInjTime7.Name = "labelPetrolInjTime7";
            this.labelPetrolInjTime7.Size = new Size(50, 26);
            this.labelPetrolInjTime7.TabIndex = 3;
            this.labelPetrolInjTime7.Text = "B7";
            this.labelGasInjTime7.AutoSize = true;
            this.labelGasInjTime7.Dock = DockStyle.Fill;
            this.labelGasInjTime7.Location = new Point(3, 0);
            this.labelGasInjTime7.Name = "labelGasInjTime7";
            this.labelGasInjTime7.Size = new Size(50, 26);
            this.labelGasInjTime7.TabIndex = 2;
            this.labelGasInjTime7.Text = "G7";
            this.textBoxPetrolInjTime7.BackColor = SystemColors.Control;
            this.textBoxPetrolInjTime7.Dock = DockStyle.Fill;
            this.textBoxPetrolInjTime7.ForeColor = Color.Red;
            this.textBoxPetrolInjTime7.Location = new Point(203, 0);
            this.textBoxPetrolInjTime7.Name = "textBoxPetrolInjTime7";
            this.textBoxPetrolInjTime7.ReadOnly = true;
            this.textBoxPetrolInjTime7.Size = new Size(83, 20);
            this.textBoxPetrolInjTime7.TabIndex = 3;
            this.textBoxGasInjTime7.BackColor = SystemColors.Control;
            this.textBoxGasInjTime7.Dock = DockStyle.Fill;
            this.textBoxGasInjTime7.ForeColor = Color.DodgerBlue;
            this.textBoxGasInjTime7.Location = new Point(59, 0);
            this.textBoxGasInjTime7.Name = "textBoxGasInjTime7";
            this.textBoxGasInjTime7.ReadOnly = true;
            this.textBoxGasInjTime7.Size = new Size(75, 20);
            this.textBoxGasInjTime7.TabIndex = 2;
            this.buttonSwitchInjector0.AutoSize = true;
            this.buttonSwitchInjector0.Location = new Point(4, 4);
            this.buttonSwitchInjector0.Name = "buttonSwitchInjector0";
            this.buttonSwitchInjector0.Size = new Size(48, 23);
            this.buttonSwitchInjector0.TabIndex = 0;
            this.buttonSwitchInjector0.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector0.Text = "0-3";
            this.buttonSwitchInjector0.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector0.Click += new EventHandler(this.buttonSwitchInjector0_Click);
            this.buttonSwitchInjector1.AutoSize = true;
            this.buttonSwitchInjector1.Location = new Point(57, 4);
            this.buttonSwitchInjector1.Name = "buttonSwitchInjector1";
            this.buttonSwitchInjector1.Size = new Size(48, 23);
            this.buttonSwitchInjector1.TabIndex = 0;
            this.buttonSwitchInjector1.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector1.Text = "1-4";
            this.buttonSwitchInjector1.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector1.Click += new EventHandler(this.buttonSwitchInjector1_Click);
            this.buttonSwitchInjector2.AutoSize = true;
            this.buttonSwitchInjector2.Location = new Point(110, 4);
            this.buttonSwitchInjector2.Name = "buttonSwitchInjector2";
            this.buttonSwitchInjector2.Size = new Size(48, 23);
            this.buttonSwitchInjector2.TabIndex = 0;
            this.buttonSwitchInjector2.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector2.Text = "2-5";
            this.buttonSwitchInjector2.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector2.Click += new EventHandler(this.buttonSwitchInjector2_Click);
            this.buttonSwitchInjector3.AutoSize = true;
            this.buttonSwitchInjector3.Location = new Point(163, 4);
            this.buttonSwitchInjector3.Name = "buttonSwitchInjector3";
            this.buttonSwitchInjector3.Size = new Size(48, 23);
            this.buttonSwitchInjector3.TabIndex = 0;
            this.buttonSwitchInjector3.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector3.Text = "3-6";
            this.buttonSwitchInjector3.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector3.Click += new EventHandler(this.buttonSwitchInjector3_Click);
            this.buttonSwitchInjector4.AutoSize = true;
            this.buttonSwitchInjector4.Location = new Point(4, 30);
            this.buttonSwitchInjector4.Name = "buttonSwitchInjector4";
            this.buttonSwitchInjector4.Size = new Size(48, 23);
            this.buttonSwitchInjector4.TabIndex = 0;
            this.buttonSwitchInjector4.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector4.Text = "4-7";
            this.buttonSwitchInjector4.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector4.Click += new EventHandler(this.buttonSwitchInjector4_Click);
            this.buttonSwitchInjector5.AutoSize = true;
            this.buttonSwitchInjector5.Location = new Point(57, 30);
            this.buttonSwitchInjector5.Name = "buttonSwitchInjector5";
            this.buttonSwitchInjector5.Size = new Size(48, 23);
            this.buttonSwitchInjector5.TabIndex = 0;
            this.buttonSwitchInjector5.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector5.Text = "5-8";
            this.buttonSwitchInjector5.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector5.Click += new EventHandler(this.buttonSwitchInjector5_Click);
            this.buttonSwitchInjector6.AutoSize = true;
            this.buttonSwitchInjector6.Location = new Point(110, 30);
            this.buttonSwitchInjector6.Name = "buttonSwitchInjector6";
            this.buttonSwitchInjector6.Size = new Size(48, 23);
            this.buttonSwitchInjector6.TabIndex = 0;
            this.buttonSwitchInjector6.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector6.Text = "6-9";
            this.buttonSwitchInjector6.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector6.Click += new EventHandler(this.buttonSwitchInjector6_Click);
            this.buttonSwitchInjector7.AutoSize = true;
            this.buttonSwitchInjector7.Location = new Point(163, 30);
            this.buttonSwitchInjector7.Name = "buttonSwitchInjector7";
            this.buttonSwitchInjector7.Size = new Size(75, 23);
            this.buttonSwitchInjector7.TabIndex = 0;
            this.buttonSwitchInjector7.Tag = "buttonSwitchInjector7";
            this.buttonSwitchInjector7.Text = "7-X";
            this.buttonSwitchInjector7.UseVisualStyleBackColor = true;
            this.buttonSwitchInjector7.Click += new EventHandler(this.buttonSwitchInjector7_Click);
            this.labelPetrolInjTime.AutoSize = true;
            this.labelPetrolInjTime.Dock = DockStyle.Fill;
            this.labelPetrolInjTime.Location = new Point(146, 0);
            this.labelPetrolInjTime.Name = "labelPetrolInjTime";
            this.labelPetrolInjTime.Size = new Size(51, 26);
            this.labelPetrolInjTime.TabIndex = 3;
            this.labelPetrolInjTime.Text = "B8";
            this.groupBoxOBDCorrection.Controls.Add((Control) this.tableLayoutPanelDownOBDCorrections);
            this.groupBoxOBDCorrection.Dock = DockStyle.Fill;
            this.groupBoxOBDCorrection.Location = new Point(3, 736);
            this.groupBoxOBDCorrection.Name = "groupBoxOBDCorrection";
            this.groupBoxOBDCorrection.Size = new Size(123, 79);
            this.groupBoxOBDCorrection.TabIndex = 1;
            this.groupBoxOBDCorrection.TabStop = false;
            this.groupBoxOBDCorrection.Text = "Обратная связь [%]";
            this.tableLayoutPanelDownOBDCorrections.ColumnCount = 2;
            this.tableLayoutPanelDownOBDCorrections.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65f));
            this.tableLayoutPanelDownOBDCorrections.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanelDownOBDCorrections.Controls.Add((Control) this.textBoxOBDLongCorrection, 1, 2);
            this.tableLayoutPanelDownOBDCorrections.Controls.Add((Control) this.textBoxOBDShortCorrection, 1, 1);
            this.tableLayoutPanelDownOBDCorrections.Controls.Add((Control) this.labelOBDProtocol, 0, 0);
            this.tableLayoutPanelDownOBDCorrections.Controls.Add((Control) this.labelOBDShortCorrection, 0, 1);
            this.tableLayoutPanelDownOBDCorrections.Controls.Add((Control) this.labelOBDLongCorrection, 0, 2);
            this.tableLayoutPanelDownOBDCorrections.Dock = DockStyle.Fill;
            this.tableLayoutPanelDownOBDCorrections.Location = new Point(3, 16);
            this.tableLayoutPanelDownOBDCorrections.Name = "tableLayoutPanelDownOBDCorrections";
            this.tableLayoutPanelDownOBDCorrections.RowCount = 3;
            this.tableLayoutPanelDownOBDCorrections.RowStyles.Add(new RowStyle(SizeType.Percent, 28.5f));
            this.tableLayoutPanelDownOBDCorrections.RowStyles.Add(new RowStyle(SizeType.Percent, 36f));
            this.tableLayoutPanelDownOBDCorrections.RowStyles.Add(new RowStyle(SizeType.Percent, 64f));
            this.tableLayoutPanelDownOBDCorrections.Size = new Size(117, 60);
            this.tableLayoutPanelDownOBDCorrections.TabIndex = 2;
            this.textBoxOBDLongCorrection.BackColor = SystemColors.Control;
            this.textBoxOBDLongCorrection.Dock = DockStyle.Fill;
            this.textBoxOBDLongCorrection.ForeColor = Color.DodgerBlue;
            this.textBoxOBDLongCorrection.Location = new Point(79, 38);
            this.textBoxOBDLongCorrection.Name = "textBoxOBDLongCorrection";
            this.textBoxOBDLongCorrection.ReadOnly = true;
            this.textBoxOBDLongCorrection.Size = new Size(35, 20);
            this.textBoxOBDLongCorrection.TabIndex = 3;
            this.textBoxOBDShortCorrection.BackColor = SystemColors.Control;
            this.textBoxOBDShortCorrection.Dock = DockStyle.Fill;
            this.textBoxOBDShortCorrection.ForeColor = Color.Red;
            this.textBoxOBDShortCorrection.Location = new Point(79, 20);
            this.textBoxOBDShortCorrection.Name = "textBoxOBDShortCorrection";
            this.textBoxOBDShortCorrection.ReadOnly = true;
            this.textBoxOBDShortCorrection.Size = new Size(35, 20);
            this.textBoxOBDShortCorrection.TabIndex = 1;
            this.labelOBDProtocol.BackColor = SystemColors.Control;
            this.labelOBDProtocol.Dock = DockStyle.Fill;
            this.tableLayoutPanelDownOBDCorrections.SetColumnSpan((Control) this.labelOBDProtocol, 2);
            this.labelOBDProtocol.ForeColor = Color.ForestGreen;
            this.labelOBDProtocol.Location = new Point(3, 0);
            this.labelOBDProtocol.Name = "labelOBDProtocol";
            this.labelOBDProtocol.Size = new Size(111, 17);
            this.labelOBDProtocol.TabIndex = 0;
            this.labelOBDProtocol.Text = "BOCH4.4";
            this.labelOBDProtocol.TextAlign = ContentAlignment.MiddleCenter;
            this.labelOBDShortCorrection.AutoSize = true;
            this.labelOBDShortCorrection.Dock = DockStyle.Fill;
            this.labelOBDShortCorrection.Location = new Point(3, 17);
            this.labelOBDShortCorrection.Name = "labelOBDShortCorrection";
            this.labelOBDShortCorrection.Size = new Size(70, 21);
            this.labelOBDShortCorrection.TabIndex = 2;
            this.labelOBDShortCorrection.Text = "Адаптация:";
            this.labelOBDShortCorrection.TextAlign = ContentAlignment.MiddleLeft;
            this.labelOBDLongCorrection.AutoSize = true;
            this.labelOBDLongCorrection.Dock = DockStyle.Fill;
            this.labelOBDLongCorrection.Location = new Point(3, 35);
            this.labelOBDLongCorrection.Name = "labelOBDLongCorrection";
            this.labelOBDLongCorrection.Size = new Size(70, 25);
            this.labelOBDLongCorrection.TabIndex = 2;
            this.labelOBDLongCorrection.Text = "Коррекция:";
            this.labelOBDLongCorrection.TextAlign = ContentAlignment.MiddleLeft;
            this.tableLayoutPanelDownPanelFuelSwitching.ColumnCount = 2;
            this.tableLayoutPanelDownPanelFuelSwitching.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 78.6796f));
            this.tableLayoutPanelDownPanelFuelSwitching.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21.3204f));
            this.tableLayoutPanelDownPanelFuelSwitching.Controls.Add((Control) this.buttonSwitchToPetrol, 0, 0);
            this.tableLayoutPanelDownPanelFuelSwitching.Controls.Add((Control) this.buttonSwitchToAuto, 0, 1);
            this.tableLayoutPanelDownPanelFuelSwitching.Controls.Add((Control) this.buttonSwitchToGas, 0, 2);
            this.tableLayoutPanelDownPanelFuelSwitching.Controls.Add((Control) this.tableLayoutPanelPetrolState, 1, 0);
            this.tableLayoutPanelDownPanelFuelSwitching.Dock = DockStyle.Fill;
            this.tableLayoutPanelDownPanelFuelSwitching.Location = new Point(3, 821);
            this.tableLayoutPanelDownPanelFuelSwitching.Name = "tableLayoutPanelDownPanelFuelSwitching";
            this.tableLayoutPanelDownPanelFuelSwitching.RowCount = 3;
            this.tableLayoutPanelDownPanelFuelSwitching.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            this.tableLayoutPanelDownPanelFuelSwitching.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            this.tableLayoutPanelDownPanelFuelSwitching.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            this.tableLayoutPanelDownPanelFuelSwitching.Size = new Size(123, 76);
            this.tableLayoutPanelDownPanelFuelSwitching.TabIndex = 20;
            this.buttonSwitchToPetrol.AutoSize = true;
            this.buttonSwitchToPetrol.Location = new Point(3, 3);
            this.buttonSwitchToPetrol.Name = "buttonSwitchToPetrol";
            this.buttonSwitchToPetrol.Size = new Size(90, 19);
            this.buttonSwitchToPetrol.TabIndex = 6;
            this.buttonSwitchToPetrol.Text = "Бензин";
            this.buttonSwitchToPetrol.UseVisualStyleBackColor = true;
            this.buttonSwitchToPetrol.Click += new EventHandler(this.buttonSwitchToPetrol_Click);
            this.buttonSwitchToAuto.AutoSize = true;
            this.buttonSwitchToAuto.Location = new Point(3, 28);
            this.buttonSwitchToAuto.Name = "buttonSwitchToAuto";
            this.buttonSwitchToAuto.Size = new Size(90, 18);
            this.buttonSwitchToAuto.TabIndex = 4;
            this.buttonSwitchToAuto.Text = "Автомат";
            this.buttonSwitchToAuto.UseVisualStyleBackColor = true;
            this.buttonSwitchToAuto.Click += new EventHandler(this.buttonSwitchToAuto_Click);
            this.buttonSwitchToGas.AutoSize = true;
            this.buttonSwitchToGas.Location = new Point(3, 53);
            this.buttonSwitchToGas.Name = "buttonSwitchToGas";
            this.buttonSwitchToGas.Size = new Size(90, 20);
            this.buttonSwitchToGas.TabIndex = 5;
            this.buttonSwitchToGas.Text = "Газ";
            this.buttonSwitchToGas.UseVisualStyleBackColor = true;
            this.buttonSwitchToGas.Click += new EventHandler(this.buttonSwitchToGas_Click);
            this.tableLayoutPanelPetrolState.ColumnCount = 1;
            this.tableLayoutPanelPetrolState.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelPetrolState.Controls.Add((Control) this.pictureBoxPetrolState, 0, 1);
            this.tableLayoutPanelPetrolState.Dock = DockStyle.Fill;
            this.tableLayoutPanelPetrolState.Location = new Point(99, 3);
            this.tableLayoutPanelPetrolState.Name = "tableLayoutPanelPetrolState";
            this.tableLayoutPanelDownPanelFuelSwitching.SetRowSpan((Control) this.tableLayoutPanelPetrolState, 3);
            this.tableLayoutPanelPetrolState.RowCount = 3;
            this.tableLayoutPanelPetrolState.RowStyles.Add(new RowStyle(SizeType.Percent, 12.9962f));
            this.tableLayoutPanelPetrolState.RowStyles.Add(new RowStyle(SizeType.Percent, 62.37495f));
            this.tableLayoutPanelPetrolState.RowStyles.Add(new RowStyle(SizeType.Percent, 24.62884f));
            this.tableLayoutPanelPetrolState.Size = new Size(21, 70);
            this.tableLayoutPanelPetrolState.TabIndex = 7;
            this.pictureBoxPetrolState.BackColor = Color.Transparent;
            this.pictureBoxPetrolState.Dock = DockStyle.Fill;
            this.pictureBoxPetrolState.Location = new Point(3, 12);
            this.pictureBoxPetrolState.Name = "pictureBoxPetrolState";
            this.pictureBoxPetrolState.Size = new Size(15, 37);
            this.pictureBoxPetrolState.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPetrolState.TabIndex = 0;
            this.pictureBoxPetrolState.TabStop = false;
            this.statusStrip.Items.AddRange(new ToolStripItem[2]
            {
          (ToolStripItem) this.toolStripPortStatusLabel,
          (ToolStripItem) this.toolStripProgressBar
            });
            this.statusStrip.Location = new Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.toolStripPortStatusLabel.Name = "toolStripPortStatusLabel";
            this.toolStripPortStatusLabel.Size = new Size(117, 17);
            this.toolStripPortStatusLabel.Spring = true;
            this.toolStripPortStatusLabel.Text = "INTERF--W1";
            this.toolStripPortStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new Size(100, 16);
            this.toolStripProgressBar.Step = 25;
            this.tableLayoutPanelRight.ColumnCount = 1;
            this.tableLayoutPanelRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelRight.Controls.Add((Control) this.gaugeControlPressure, 0, 1);
            this.tableLayoutPanelRight.Controls.Add((Control) this.gaugeControlRPM, 0, 0);
            this.tableLayoutPanelRight.Controls.Add((Control) this.tableLayoutPanelRightLambdas, 0, 3);
            this.tableLayoutPanelRight.Controls.Add((Control) this.tableLayoutPanelDownPanelFuelSwitching, 0, 5);
            this.tableLayoutPanelRight.Controls.Add((Control) this.tableLayoutPanelRigthTemperature, 0, 2);
            this.tableLayoutPanelRight.Dock = DockStyle.Fill;
            this.tableLayoutPanelRight.Location = new Point(360, 23);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 7;
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 0.0f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 0.0f));
            this.tableLayoutPanelRight.Size = new Size(129, 900);
            this.tableLayoutPanelRight.TabIndex = 6;
            this.gaugeControlPressure.BackColor = Color.Transparent;
            this.gaugeControlPressure.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlPressure.Controls.Add((Control) this.gaugeControlPressureDigital);
            this.gaugeControlPressure.Dock = DockStyle.Fill;
            this.gaugeControlPressure.Gauges.AddRange((IGauge[]) new CircularGauge[1]
            {
          this.circularGauge6
            });
            this.gaugeControlPressure.Location = new Point(3, 58);
            this.gaugeControlPressure.Name = "gaugeControlPressure";
            this.gaugeControlPressureDigital.BackColor = Color.Transparent;
            this.gaugeControlPressureDigital.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlPressureDigital.Gauges.AddRange((IGauge[]) new DigitalGauge[1]
            {
          this.digitalGaugePressure
            });
            this.gaugeControlPressureDigital.Location = new Point(248, 336);
            this.gaugeControlPressureDigital.Name = "gaugeControlPressureDigital";
            this.digitalGaugePressure.AppearanceOff.ContentBrush = (BrushObject) new SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugePressure.AppearanceOn.ContentBrush = (BrushObject) new SolidBrushObject("Color:#FF5000");
            this.digitalGaugePressure.BackgroundLayers.AddRange(new DigitalBackgroundLayerComponent[1]
            {
          this.digitalBackgroundLayerComponent6
            });
            this.digitalGaugePressure.Bounds = new Rectangle(6, 6, 96, 38);
            this.digitalGaugePressure.DigitCount = 3;
            this.digitalGaugePressure.Name = "digitalGaugePressure";
            this.digitalGaugePressure.Padding = new TextSpacing(0, 20, 60, 20);
            this.digitalGaugePressure.Text = "00,000";
            this.digitalBackgroundLayerComponent6.BottomRight = new PointF2D(143.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent6.Name = "bg1";
            this.digitalBackgroundLayerComponent6.ShapeType = DigitalBackgroundShapeSetType.Underwater;
            this.digitalBackgroundLayerComponent6.ZOrder = 1000;
            this.circularGauge6.BackgroundLayers.AddRange(new ArcScaleBackgroundLayerComponent[1]
            {
          this.arcScaleBackgroundLayerComponent6
            });
            this.circularGauge6.Bounds = new Rectangle(6, 6, 147, 150);
            this.circularGauge6.Name = "circularGauge6";
            this.circularGauge6.Needles.AddRange(new ArcScaleNeedleComponent[1]
            {
          this.arcScaleNeedleComponent6
            });
            this.circularGauge6.Scales.AddRange(new ArcScaleComponent[1]
            {
          this.arcScaleComponentPressure
            });
            this.circularGauge6.SpindleCaps.AddRange(new ArcScaleSpindleCapComponent[1]
            {
          this.arcScaleSpindleCapComponent4
            });
            this.arcScaleBackgroundLayerComponent6.ArcScale = (IArcScale) this.arcScaleComponentPressure;
            this.arcScaleBackgroundLayerComponent6.Name = "bg1";
            this.arcScaleBackgroundLayerComponent6.ScaleCenterPos = new PointF2D(0.5f, 0.815f);
            this.arcScaleBackgroundLayerComponent6.ShapeType = BackgroundLayerShapeType.Arc_0;
            this.arcScaleBackgroundLayerComponent6.Size = new SizeF(244f, 152f);
            this.arcScaleBackgroundLayerComponent6.ZOrder = 1000;
            this.arcScaleComponentPressure.AppearanceTickmarkText.Font = new Font("Tahoma", 12f);
            this.arcScaleComponentPressure.AppearanceTickmarkText.TextBrush = (BrushObject) new SolidBrushObject("Color:#FF8000");
            this.arcScaleComponentPressure.Center = new PointF2D(125f, 165f);
            this.arcScaleComponentPressure.EndAngle = 0.0f;
            ScaleLabel scaleLabel1 = new ScaleLabel();
            scaleLabel1.AppearanceText.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            scaleLabel1.FormatString = "{0}";
            scaleLabel1.Name = "Label0";
            scaleLabel1.Position = new PointF2D(125f, 130f);
            scaleLabel1.Text = "[Bar]";
            this.arcScaleComponentPressure.Labels.AddRange((ILabel[]) new ScaleLabel[1]
            {
          scaleLabel1
            });
            this.arcScaleComponentPressure.MajorTickCount = 5;
            this.arcScaleComponentPressure.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentPressure.MajorTickmark.ShapeType = TickmarkShapeType.Position;
            this.arcScaleComponentPressure.MajorTickmark.TextOffset = -18f;
            this.arcScaleComponentPressure.MajorTickmark.TextOrientation = LabelOrientation.LeftToRight;
            this.arcScaleComponentPressure.MaxValue = 4f;
            this.arcScaleComponentPressure.MinorTickCount = 4;
            this.arcScaleComponentPressure.MinorTickmark.ShapeType = TickmarkShapeType.Hex;
            this.arcScaleComponentPressure.Name = "scale1";
            this.arcScaleComponentPressure.RadiusX = 104f;
            this.arcScaleComponentPressure.RadiusY = 104f;
            ArcScaleRange arcScaleRange1 = new ArcScaleRange();
            arcScaleRange1.AppearanceRange.ContentBrush = (BrushObject) new SolidBrushObject("Color:Gold");
            arcScaleRange1.EndValue = 1.3f;
            arcScaleRange1.Name = "Range0";
            arcScaleRange1.ShapeOffset = -35f;
            arcScaleRange1.StartThickness = 5f;
            ArcScaleRange arcScaleRange2 = new ArcScaleRange();
            arcScaleRange2.AppearanceRange.ContentBrush = (BrushObject) new SolidBrushObject("Color:MediumSeaGreen");
            arcScaleRange2.EndThickness = 15f;
            arcScaleRange2.EndValue = 2.5f;
            arcScaleRange2.Name = "Range1";
            arcScaleRange2.ShapeOffset = -35f;
            arcScaleRange2.StartValue = 1.3f;
            ArcScaleRange arcScaleRange3 = new ArcScaleRange();
            arcScaleRange3.AppearanceRange.ContentBrush = (BrushObject) new SolidBrushObject("Color:OrangeRed");
            arcScaleRange3.EndThickness = 20f;
            arcScaleRange3.EndValue = 4f;
            arcScaleRange3.Name = "Range2";
            arcScaleRange3.ShapeOffset = -35f;
            arcScaleRange3.StartThickness = 15f;
            arcScaleRange3.StartValue = 2.5f;
            this.arcScaleComponentPressure.Ranges.AddRange((IRange[]) new ArcScaleRange[3]
            {
          arcScaleRange1,
          arcScaleRange2,
          arcScaleRange3
            });
            this.arcScaleComponentPressure.StartAngle = -160f;
            this.arcScaleComponentPressure.Value = 4f;
            this.arcScaleNeedleComponent6.ArcScale = (IArcScale) this.arcScaleComponentPressure;
            this.arcScaleNeedleComponent6.EndOffset = -8f;
            this.arcScaleNeedleComponent6.Name = "needle1";
            this.arcScaleNeedleComponent6.ShapeType = NeedleShapeType.Type_0;
            this.arcScaleNeedleComponent6.ZOrder = -50;
            this.arcScaleSpindleCapComponent4.ArcScale = (IArcScale) this.arcScaleComponentPressure;
            this.arcScaleSpindleCapComponent4.Name = "cap1";
            this.arcScaleSpindleCapComponent4.ShapeType = SpindleCapShapeType.Shape_2;
            this.arcScaleSpindleCapComponent4.ZOrder = -100;
            this.gaugeControlRPM.BackColor = Color.Transparent;
            this.gaugeControlRPM.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlRPM.Controls.Add((Control) this.gaugeControlRPMDigital);
            this.gaugeControlRPM.Dock = DockStyle.Fill;
            this.gaugeControlRPM.Gauges.AddRange((IGauge[]) new CircularGauge[1]
            {
          this.circularGauge5
            });
            this.gaugeControlRPM.Location = new Point(3, 3);
            this.gaugeControlRPM.Name = "gaugeControlRPM";
            this.gaugeControlRPMDigital.BackColor = Color.Transparent;
            this.gaugeControlRPMDigital.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlRPMDigital.Gauges.AddRange((IGauge[]) new DigitalGauge[1]
            {
          this.digitalGaugeRPM
            });
            this.gaugeControlRPMDigital.Location = new Point(248, 49);
            this.gaugeControlRPMDigital.Name = "gaugeControlRPMDigital";
            this.digitalGaugeRPM.AppearanceOff.ContentBrush = (BrushObject) new SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugeRPM.AppearanceOn.ContentBrush = (BrushObject) new SolidBrushObject("Color:#FF5000");
            this.digitalGaugeRPM.BackgroundLayers.AddRange(new DigitalBackgroundLayerComponent[1]
            {
          this.digitalBackgroundLayerComponent5
            });
            this.digitalGaugeRPM.Bounds = new Rectangle(6, 6, 94, 38);
            this.digitalGaugeRPM.DigitCount = 4;
            this.digitalGaugeRPM.Name = "digitalGaugeRPM";
            this.digitalGaugeRPM.Text = "00,000";
            this.digitalBackgroundLayerComponent5.BottomRight = new PointF2D(211.85f, 99.9625f);
            this.digitalBackgroundLayerComponent5.Name = "bg1";
            this.digitalBackgroundLayerComponent5.ShapeType = DigitalBackgroundShapeSetType.Underwater;
            this.digitalBackgroundLayerComponent5.TopLeft = new PointF2D(20f, 0.0f);
            this.digitalBackgroundLayerComponent5.ZOrder = 1000;
            this.circularGauge5.BackgroundLayers.AddRange(new ArcScaleBackgroundLayerComponent[1]
            {
          this.arcScaleBackgroundLayerComponent5
            });
            this.circularGauge5.Bounds = new Rectangle(6, 6, 147, 155);
            this.circularGauge5.Name = "circularGauge5";
            this.circularGauge5.Needles.AddRange(new ArcScaleNeedleComponent[1]
            {
          this.arcScaleNeedleComponent5
            });
            this.circularGauge5.RangeBars.AddRange(new ArcScaleRangeBarComponent[1]
            {
          this.arcScaleRangeBarComponent2
            });
            this.circularGauge5.Scales.AddRange(new ArcScaleComponent[1]
            {
          this.arcScaleComponentRPM
            });
            this.circularGauge5.SpindleCaps.AddRange(new ArcScaleSpindleCapComponent[1]
            {
          this.arcScaleSpindleCapComponent1
            });
            this.arcScaleBackgroundLayerComponent5.ArcScale = (IArcScale) this.arcScaleComponentRPM;
            this.arcScaleBackgroundLayerComponent5.Name = "bg1";
            this.arcScaleBackgroundLayerComponent5.ScaleCenterPos = new PointF2D(0.5f, 0.615f);
            this.arcScaleBackgroundLayerComponent5.ShapeType = BackgroundLayerShapeType.Arc_1;
            this.arcScaleBackgroundLayerComponent5.Size = new SizeF(250f, 204f);
            this.arcScaleBackgroundLayerComponent5.ZOrder = 1000;
            this.arcScaleComponentRPM.AppearanceTickmarkText.Font = new Font("Tahoma", 12f);
            this.arcScaleComponentRPM.AppearanceTickmarkText.TextBrush = (BrushObject) new SolidBrushObject("Color:#FF8000");
            this.arcScaleComponentRPM.Center = new PointF2D(125f, 140f);
            this.arcScaleComponentRPM.EndAngle = 30f;
            ScaleLabel scaleLabel2 = new ScaleLabel();
            scaleLabel2.AppearanceText.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            scaleLabel2.FormatString = "{0} ";
            scaleLabel2.Name = "RPM";
            scaleLabel2.Position = new PointF2D(125f, 90f);
            scaleLabel2.Text = "RPM";
            ScaleLabel scaleLabel3 = new ScaleLabel();
            scaleLabel3.AppearanceText.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            scaleLabel3.FormatString = "{0} ";
            scaleLabel3.Name = "x1000";
            scaleLabel3.Position = new PointF2D(125f, 110f);
            scaleLabel3.Size = new SizeF(60f, 30f);
            scaleLabel3.Text = "x1000";
            this.arcScaleComponentRPM.Labels.AddRange((ILabel[]) new ScaleLabel[2]
            {
          scaleLabel2,
          scaleLabel3
            });
            this.arcScaleComponentRPM.MajorTickCount = 9;
            this.arcScaleComponentRPM.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentRPM.MajorTickmark.Multiplier = 1f / 1000f;
            this.arcScaleComponentRPM.MajorTickmark.ShapeType = TickmarkShapeType.Position;
            this.arcScaleComponentRPM.MajorTickmark.TextOffset = -18f;
            this.arcScaleComponentRPM.MajorTickmark.TextOrientation = LabelOrientation.LeftToRight;
            this.arcScaleComponentRPM.MaxValue = 8000f;
            this.arcScaleComponentRPM.MinorTickCount = 4;
            this.arcScaleComponentRPM.MinorTickmark.ShapeType = TickmarkShapeType.Hex;
            this.arcScaleComponentRPM.Name = "scale1";
            this.arcScaleComponentRPM.RadiusX = 106f;
            this.arcScaleComponentRPM.RadiusY = 106f;
            this.arcScaleComponentRPM.StartAngle = -180f;
            this.arcScaleComponentRPM.Value = 8000f;
            this.arcScaleNeedleComponent5.ArcScale = (IArcScale) this.arcScaleComponentRPM;
            this.arcScaleNeedleComponent5.EndOffset = -8f;
            this.arcScaleNeedleComponent5.Name = "needle1";
            this.arcScaleNeedleComponent5.ShapeType = NeedleShapeType.Type_0;
            this.arcScaleNeedleComponent5.ZOrder = -50;
            this.arcScaleRangeBarComponent2.AnchorValue = -25f;
            this.arcScaleRangeBarComponent2.AppearanceRangeBar.ContentBrush = (BrushObject) new LinearGradientBrushObject("Geometry[Start:1.3, 0;End:6, 0] Colors[Start:;End:Tomato]");
            this.arcScaleRangeBarComponent2.ArcScale = (IArcScale) this.arcScaleComponentRPM;
            this.arcScaleRangeBarComponent2.EndOffset = 40f;
            this.arcScaleRangeBarComponent2.Name = "arcScaleComponentRPM";
            this.arcScaleRangeBarComponent2.StartOffset = 80f;
            this.arcScaleRangeBarComponent2.ZOrder = 20;
            this.arcScaleSpindleCapComponent1.ArcScale = (IArcScale) this.arcScaleComponentRPM;
            this.arcScaleSpindleCapComponent1.Name = "cap1";
            this.arcScaleSpindleCapComponent1.ShapeType = SpindleCapShapeType.Shape_2;
            this.arcScaleSpindleCapComponent1.ZOrder = -100;
            this.tableLayoutPanelRightLambdas.ColumnCount = 2;
            this.tableLayoutPanelRightLambdas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
            this.tableLayoutPanelRightLambdas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55f));
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.gaugeControlLambda2Digital, 1, 2);
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.gaugeControlLambda1Digital, 0, 2);
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.gaugeControlLambda2, 1, 1);
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.labelLambda2, 1, 0);
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.labelLambda1, 0, 0);
            this.tableLayoutPanelRightLambdas.Controls.Add((Control) this.gaugeControlLambda1, 0, 1);
            this.tableLayoutPanelRightLambdas.Dock = DockStyle.Fill;
            this.tableLayoutPanelRightLambdas.Location = new Point(3, 563);
            this.tableLayoutPanelRightLambdas.Name = "tableLayoutPanelRightLambdas";
            this.tableLayoutPanelRightLambdas.RowCount = 3;
            this.tableLayoutPanelRightLambdas.RowStyles.Add(new RowStyle(SizeType.Percent, 28.5f));
            this.tableLayoutPanelRightLambdas.RowStyles.Add(new RowStyle(SizeType.Percent, 35.5f));
            this.tableLayoutPanelRightLambdas.RowStyles.Add(new RowStyle(SizeType.Percent, 36f));
            this.tableLayoutPanelRightLambdas.Size = new Size(123, 124);
            this.tableLayoutPanelRightLambdas.TabIndex = 15;
            this.gaugeControlLambda2Digital.BackColor = Color.Transparent;
            this.gaugeControlLambda2Digital.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlLambda2Digital.Dock = DockStyle.Fill;
            this.gaugeControlLambda2Digital.Gauges.AddRange((IGauge[]) new DigitalGauge[1]
            {
          this.digitalGaugeLambda2
            });
            this.gaugeControlLambda2Digital.Location = new Point(64, 89);
            this.gaugeControlLambda2Digital.Name = "gaugeControlLambda2Digital";
            this.gaugeControlLambda2Digital.Visible = false;
            this.digitalGaugeLambda2.AppearanceOff.ContentBrush = (BrushObject) new SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugeLambda2.AppearanceOn.ContentBrush = (BrushObject) new SolidBrushObject("Color:#FF5000");
            this.digitalGaugeLambda2.BackgroundLayers.AddRange(new DigitalBackgroundLayerComponent[1]
            {
          this.digitalBackgroundLayerComponent7
            });
            this.digitalGaugeLambda2.Bounds = new Rectangle(6, 6, 71, 29);
            this.digitalGaugeLambda2.DigitCount = 3;
            this.digitalGaugeLambda2.Name = "digitalGaugeLambda2";
            this.digitalGaugeLambda2.Text = "00,000";
            this.digitalBackgroundLayerComponent7.BottomRight = new PointF2D(163.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent7.Name = "bg1";
            this.digitalBackgroundLayerComponent7.ShapeType = DigitalBackgroundShapeSetType.Underwater;
            this.digitalBackgroundLayerComponent7.TopLeft = new PointF2D(20f, 0.0f);
            this.digitalBackgroundLayerComponent7.ZOrder = 1000;
            this.gaugeControlLambda1Digital.BackColor = Color.Transparent;
            this.gaugeControlLambda1Digital.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlLambda1Digital.Dock = DockStyle.Fill;
            this.gaugeControlLambda1Digital.Gauges.AddRange((IGauge[]) new DigitalGauge[1]
            {
          this.digitalGaugeLambda1
            });
            this.gaugeControlLambda1Digital.Location = new Point(3, 89);
            this.gaugeControlLambda1Digital.Name = "gaugeControlLambda1Digital";
            this.gaugeControlLambda1Digital.Visible = false;
            this.digitalGaugeLambda1.AppearanceOff.ContentBrush = (BrushObject) new SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugeLambda1.AppearanceOn.ContentBrush = (BrushObject) new SolidBrushObject("Color:#FF5000");
            this.digitalGaugeLambda1.BackgroundLayers.AddRange(new DigitalBackgroundLayerComponent[1]
            {
          this.digitalBackgroundLayerComponent4
            });
            this.digitalGaugeLambda1.Bounds = new Rectangle(6, 6, 70, 29);
            this.digitalGaugeLambda1.DigitCount = 3;
            this.digitalGaugeLambda1.Name = "digitalGaugeLambda1";
            this.digitalGaugeLambda1.Text = "00,000";
            this.digitalBackgroundLayerComponent4.BottomRight = new PointF2D(163.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent4.Name = "bg1";
            this.digitalBackgroundLayerComponent4.ShapeType = DigitalBackgroundShapeSetType.Underwater;
            this.digitalBackgroundLayerComponent4.TopLeft = new PointF2D(20f, 0.0f);
            this.digitalBackgroundLayerComponent4.ZOrder = 1000;
            this.gaugeControlLambda2.BackColor = Color.Transparent;
            this.gaugeControlLambda2.BorderStyle = BorderStyles.NoBorder;
            this.gaugeControlLambda2.Dock = DockStyle.Fill;
            this.gaugeControlLambda2.Gauges.AddRange((IGauge[]) new LinearGauge[1]
            {
          this.linearGauge3
            });
            this.gaugeControlLambda2.Location = new Point(64, 32);
            this.gaugeControlLambda2.Name = "gaugeControlLambda2";
            this.gaugeControlLambda2.Visible = false;
            this.linearGauge3.BackgroundLayers.AddRange(new LinearScaleBackgroundLayerComponent[1]
            {
          this.linearScaleBackgroundLayerComponent5
            });
            this.linearGauge3.Bounds = new Rectangle(6, 6, 71, 86);
            this.linearGauge3.Indicators.AddRange(new LinearScaleStateIndicatorComponent[20]
            {
          this.linearScaleStateIndicatorComponent54,
          this.linearScaleStateIndicatorComponent55,
          this.linearScaleStateIndicatorComponent56,
          this.linearScaleStateIndicatorComponent57,
          this.linearScaleStateIndicatorComponent58,
          this.linearScaleStateIndicatorComponent59,
          this.linearScaleStateIndicatorComponent60,
          this.linearScaleStateIndicatorComponent61,
          this.linearScaleStateIndicatorComponent62,
          this.linearScaleStateIndicatorComponent63,
          this.linearScaleStateIndicatorComponent64,
          this.linearScaleStateIndicatorComponent65,
          this.linearScaleStateIndicatorComponent66,
          this.linearScaleStateIndicatorComponent67,
          this.linearScaleStateIndicatorComponent68,
          this.linearScaleStateIndicatorComponent69,
          this.linearScaleStateIndicatorComponent70,
          this.linearScaleStateIndicatorComponent71,
          this.linearScaleStateIndicatorComponent72,
          this.linearScaleStateIndicatorComponent73
            });
            this.linearGauge3.Name = "linearGauge3";
            this.linearGauge3.Scales.AddRange(new LinearScaleComponent[1]
            {
          this.linearScaleComponentLambda2
            });
            this.linearScaleBackgroundLayerComponent5.LinearScale = (ILinearScale) this.linearScaleComponentLambda2;
            this.linearScaleBackgroundLayerComponent5.Name = "bg1";
            this.linearScaleBackgroundLayerComponent5.ScaleEndPos = new PointF2D(0.5f, 0.1f);
            this.linearScaleBackgroundLayerComponent5.ScaleStartPos = new PointF2D(0.5f, 0.9f);
            this.linearScaleBackgroundLayerComponent5.ShapeType = BackgroundLayerShapeType.Shape_9;
            this.linearScaleBackgroundLayerComponent5.ZOrder = 1000;
            this.linearScaleComponentLambda2.AppearanceTickmarkText.TextBrush = (BrushObject) new SolidBrushObject("Color:Black");
            this.linearScaleComponentLambda2.EndPoint = new PointF2D(62.5f, 225f);
            this.linearScaleComponentLambda2.MajorTickCount = 2;
            this.linearScaleComponentLambda2.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponentLambda2.MajorTickmark.ShapeOffset = -20f;
            this.linearScaleComponentLambda2.MajorTickmark.ShapeType = TickmarkShapeType.Rectangle;
            this.linearScaleComponentLambda2.MajorTickmark.ShowText = false;
            this.linearScaleComponentLambda2.MajorTickmark.ShowTick = false;
            this.linearScaleComponentLambda2.MajorTickmark.TextOffset = -32f;
            this.linearScaleComponentLambda2.MaxValue = 100f;
            this.linearScaleComponentLambda2.MinorTickCount = 0;
            this.linearScaleComponentLambda2.MinorTickmark.ShapeOffset = -14f;
            this.linearScaleComponentLambda2.MinorTickmark.ShapeType = TickmarkShapeType.Rectangle2;
            this.linearScaleComponentLambda2.MinorTickmark.ShowTick = false;
            this.linearScaleComponentLambda2.Name = "scale1";
            this.linearScaleComponentLambda2.StartPoint = new PointF2D(62.5f, 25f);
            this.linearScaleComponentLambda2.Value = 100f;
            this.linearScaleStateIndicatorComponent54.Center = new PointF2D(62.5f, 230f);
            this.linearScaleStateIndicatorComponent54.IndicatorScale = (IScale) this.linearScaleComponentLambda2;
            this.linearScaleStateIndicatorComponent54.Name = "Indicator0";
            this.linearScaleStateIndicatorComponent54.Size = new SizeF(100f, 6f);
            IndicatorStateCollection indicatorStateCollection = this.linearScaleStateIndicatorComponent54.States;
            ScaleIndicatorState scaleIndicatorState1 = new ScaleIndicatorState();
            scaleIndicatorState1.IntervalLength = 100f;
            scaleIndicatorState1.Name = "Colored";
            scaleIndicatorState1.ShapeType = StateIndicatorShapeType.ShapeType_12;
            scaleIndicatorState1.StartValue = 0.01f;
            ScaleIndicatorState scaleIndicatorState2 = new ScaleIndicatorState();
            scaleIndicatorState2.IntervalLength = 0.0f;
            scaleIndicatorState2.Name = "Empty";
            scaleIndicatorState2.ShapeType = StateIndicatorShapeType.ShapeType_8;
            ScaleIndicatorState[] scaleIndicatorStates = new ScaleIndicatorState[2]{ scaleIndicatorState1, scaleIndicatorState2 };
            indicatorStateCollection.AddRange((IIndicatorState[]) scaleIndicatorStates);
            this.linearScaleStateIndicatorComponent54.ZOrder = 100;
            this.linearScaleStateIndicatorComponent55.Center = new PointF2D(62.5f, 219f);
        }
    }
}
