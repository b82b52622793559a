using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows;
using System.Threading;
using System.ComponentModel;
using System.Text;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Localization;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Core.Customization.Registrators;
using DevExpress.XtraGauges.Win.Customization.Registrators;
using DevExpress.XtraGauges.Core.Customization;
using DevExpress.XtraGauges.Core.Presentation;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraEditors;




namespace GalviVia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Columns 2 to 9 hold points 0 to 7. Enrichment edits take whole numbers up to 90; shift
        /// edits step by 0.1 up to 4. Each reports through its Validated handler.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure1, 3, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure2, 4, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure3, 5, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure4, 6, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure5, 7, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure6, 8, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure7, 9, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.textBoxPressureSensorEnrichmentDiffPressure, 9, 4);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentDiffPressure, 6, 4);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment1, 3, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment0, 2, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment2, 4, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment3, 5, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment5, 7, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment4, 6, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment7, 9, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentEnrichment6, 8, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift5, 7, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift4, 6, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift3, 5, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift2, 4, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift1, 3, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift0, 2, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift7, 9, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.spinEditPressureSensorEnrichmentShift6, 8, 3);

            this.tableLayoutPanelPressureSensorEnrichmentSettings.Name = "tableLayoutPanelPressureSensorEnrichmentSettings";
            // 
            // checkBoxPressureSensorEnrichmentActive
            // 
            resources.ApplyResources(this.checkBoxPressureSensorEnrichmentActive, "checkBoxPressureSensorEnrichmentActive");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SetColumnSpan(this.checkBoxPressureSensorEnrichmentActive, 2);
            this.checkBoxPressureSensorEnrichmentActive.Name = "checkBoxPressureSensorEnrichmentActive";
            this.checkBoxPressureSensorEnrichmentActive.UseVisualStyleBackColor = true;
            this.checkBoxPressureSensorEnrichmentActive.Click += new System.EventHandler(this.checkBoxPressureSensorEnrichmentActive_Click);
            // 
            // labelPressureSensorEnrichmentPressure
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure, "labelPressureSensorEnrichmentPressure");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SetColumnSpan(this.labelPressureSensorEnrichmentPressure, 2);
            this.labelPressureSensorEnrichmentPressure.Name = "labelPressureSensorEnrichmentPressure";
            // 
            // labelPressureSensorEnrichmentEnrichment
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentEnrichment, "labelPressureSensorEnrichmentEnrichment");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SetColumnSpan(this.labelPressureSensorEnrichmentEnrichment, 2);
            this.labelPressureSensorEnrichmentEnrichment.Name = "labelPressureSensorEnrichmentEnrichment";
            // 
            // labelPressureSensorEnrichmentShift
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentShift, "labelPressureSensorEnrichmentShift");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SetColumnSpan(this.labelPressureSensorEnrichmentShift, 2);
            this.labelPressureSensorEnrichmentShift.Name = "labelPressureSensorEnrichmentShift";
            // 
            // labelPressureSensorEnrichmentPressure0
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure0, "labelPressureSensorEnrichmentPressure0");
            this.labelPressureSensorEnrichmentPressure0.Name = "labelPressureSensorEnrichmentPressure0";
            // 
            // labelPressureSensorEnrichmentPressure1
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure1, "labelPressureSensorEnrichmentPressure1");
            this.labelPressureSensorEnrichmentPressure1.Name = "labelPressureSensorEnrichmentPressure1";
            // 
            // labelPressureSensorEnrichmentPressure2
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure2, "labelPressureSensorEnrichmentPressure2");
            this.labelPressureSensorEnrichmentPressure2.Name = "labelPressureSensorEnrichmentPressure2";
            // 
            // labelPressureSensorEnrichmentPressure3
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure3, "labelPressureSensorEnrichmentPressure3");
            this.labelPressureSensorEnrichmentPressure3.Name = "labelPressureSensorEnrichmentPressure3";
            // 
            // labelPressureSensorEnrichmentPressure4
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure4, "labelPressureSensorEnrichmentPressure4");
            this.labelPressureSensorEnrichmentPressure4.Name = "labelPressureSensorEnrichmentPressure4";
            // 
            // labelPressureSensorEnrichmentPressure5
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure5, "labelPressureSensorEnrichmentPressure5");
            this.labelPressureSensorEnrichmentPressure5.Name = "labelPressureSensorEnrichmentPressure5";
            // 
            // labelPressureSensorEnrichmentPressure6
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure6, "labelPressureSensorEnrichmentPressure6");
            this.labelPressureSensorEnrichmentPressure6.Name = "labelPressureSensorEnrichmentPressure6";
            // 
            // labelPressureSensorEnrichmentPressure7
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentPressure7, "labelPressureSensorEnrichmentPressure7");
            this.labelPressureSensorEnrichmentPressure7.Name = "labelPressureSensorEnrichmentPressure7";
            // 
            // textBoxPressureSensorEnrichmentDiffPressure
            // 
            resources.ApplyResources(this.textBoxPressureSensorEnrichmentDiffPressure, "textBoxPressureSensorEnrichmentDiffPressure");
            this.textBoxPressureSensorEnrichmentDiffPressure.Name = "textBoxPressureSensorEnrichmentDiffPressure";
            this.textBoxPressureSensorEnrichmentDiffPressure.ReadOnly = true;
            // 
            // labelPressureSensorEnrichmentDiffPressure
            // 
            resources.ApplyResources(this.labelPressureSensorEnrichmentDiffPressure, "labelPressureSensorEnrichmentDiffPressure");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SetColumnSpan(this.labelPressureSensorEnrichmentDiffPressure, 3);
            this.labelPressureSensorEnrichmentDiffPressure.Name = "labelPressureSensorEnrichmentDiffPressure";
            // 
            // spinEditPressureSensorEnrichmentEnrichment1
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment1, "spinEditPressureSensorEnrichmentEnrichment1");
            this.spinEditPressureSensorEnrichmentEnrichment1.Name = "spinEditPressureSensorEnrichmentEnrichment1";
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment1.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment1.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment1.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment1.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment1_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment0
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment0, "spinEditPressureSensorEnrichmentEnrichment0");
            this.spinEditPressureSensorEnrichmentEnrichment0.Name = "spinEditPressureSensorEnrichmentEnrichment0";
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment0.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment0.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment0.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment0.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment0_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment2
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment2, "spinEditPressureSensorEnrichmentEnrichment2");
            this.spinEditPressureSensorEnrichmentEnrichment2.Name = "spinEditPressureSensorEnrichmentEnrichment2";
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment2.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment2.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment2.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment2.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment2_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment3
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment3, "spinEditPressureSensorEnrichmentEnrichment3");
            this.spinEditPressureSensorEnrichmentEnrichment3.Name = "spinEditPressureSensorEnrichmentEnrichment3";
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment3.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment3.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment3.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment3.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment3_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment5
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment5, "spinEditPressureSensorEnrichmentEnrichment5");
            this.spinEditPressureSensorEnrichmentEnrichment5.Name = "spinEditPressureSensorEnrichmentEnrichment5";
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment5.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment5.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment5.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment5.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment5_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment4
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment4, "spinEditPressureSensorEnrichmentEnrichment4");
            this.spinEditPressureSensorEnrichmentEnrichment4.Name = "spinEditPressureSensorEnrichmentEnrichment4";
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment4.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment4.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment4.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment4.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment4_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment7
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment7, "spinEditPressureSensorEnrichmentEnrichment7");
            this.spinEditPressureSensorEnrichmentEnrichment7.Name = "spinEditPressureSensorEnrichmentEnrichment7";
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment7.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment7.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment7.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment7.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment7_Validated);
            // 
            // spinEditPressureSensorEnrichmentEnrichment6
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentEnrichment6, "spinEditPressureSensorEnrichmentEnrichment6");
            this.spinEditPressureSensorEnrichmentEnrichment6.Name = "spinEditPressureSensorEnrichmentEnrichment6";
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentEnrichment6.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.IsFloatValue = false;
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentEnrichment6.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentEnrichment6.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentEnrichment6.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentEnrichment6_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift5
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift5, "spinEditPressureSensorEnrichmentShift5");
            this.spinEditPressureSensorEnrichmentShift5.Name = "spinEditPressureSensorEnrichmentShift5";
            this.spinEditPressureSensorEnrichmentShift5.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift5.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift5.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift5.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift5.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift5.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift5.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift5.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift5.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift5.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift5_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift4
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift4, "spinEditPressureSensorEnrichmentShift4");
            this.spinEditPressureSensorEnrichmentShift4.Name = "spinEditPressureSensorEnrichmentShift4";
            this.spinEditPressureSensorEnrichmentShift4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift4.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift4.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift4.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift4.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift4.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift4.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift4.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift4_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift3
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift3, "spinEditPressureSensorEnrichmentShift3");
            this.spinEditPressureSensorEnrichmentShift3.Name = "spinEditPressureSensorEnrichmentShift3";
            this.spinEditPressureSensorEnrichmentShift3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift3.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift3.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift3.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift3.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift3.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift3.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift3.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift3_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift2
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift2, "spinEditPressureSensorEnrichmentShift2");
            this.spinEditPressureSensorEnrichmentShift2.Name = "spinEditPressureSensorEnrichmentShift2";
            this.spinEditPressureSensorEnrichmentShift2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift2.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift2.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift2.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift2.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift2.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift2.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift2.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift2_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift1
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift1, "spinEditPressureSensorEnrichmentShift1");
            this.spinEditPressureSensorEnrichmentShift1.Name = "spinEditPressureSensorEnrichmentShift1";
            this.spinEditPressureSensorEnrichmentShift1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift1.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift1.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift1.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift1.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift1.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift1.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift1.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift1_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift0
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift0, "spinEditPressureSensorEnrichmentShift0");
            this.spinEditPressureSensorEnrichmentShift0.Name = "spinEditPressureSensorEnrichmentShift0";
            this.spinEditPressureSensorEnrichmentShift0.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift0.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift0.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift0.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift0.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift0.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift0.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift0.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift0.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift0.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift0.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift0.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift0_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift7
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift7, "spinEditPressureSensorEnrichmentShift7");
            this.spinEditPressureSensorEnrichmentShift7.Name = "spinEditPressureSensorEnrichmentShift7";
            this.spinEditPressureSensorEnrichmentShift7.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift7.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift7.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift7.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift7.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift7.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift7.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift7.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift7.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift7.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift7.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift7.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift7.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift7_Validated);
            // 
            // spinEditPressureSensorEnrichmentShift6
            // 
            resources.ApplyResources(this.spinEditPressureSensorEnrichmentShift6, "spinEditPressureSensorEnrichmentShift6");
            this.spinEditPressureSensorEnrichmentShift6.Name = "spinEditPressureSensorEnrichmentShift6";
            this.spinEditPressureSensorEnrichmentShift6.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPressureSensorEnrichmentShift6.Properties.Appearance.BackColor")));
            this.spinEditPressureSensorEnrichmentShift6.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditPressureSensorEnrichmentShift6.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPressureSensorEnrichmentShift6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPressureSensorEnrichmentShift6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPressureSensorEnrichmentShift6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPressureSensorEnrichmentShift6.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditPressureSensorEnrichmentShift6.Properties.Mask.EditMask = resources.GetString("spinEditPressureSensorEnrichmentShift6.Properties.Mask.EditMask");
            this.spinEditPressureSensorEnrichmentShift6.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPressureSensorEnrichmentShift6.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPressureSensorEnrichmentShift6.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditPressureSensorEnrichmentShift6.Properties.ValidateOnEnterKey = true;
            this.spinEditPressureSensorEnrichmentShift6.Validated += new System.EventHandler(this.spinEditPressureSensorEnrichmentShift6_Validated);
            // 
            // tableLayoutPanelInjectorsErrorDetection
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorsErrorDetection, "tableLayoutPanelInjectorsErrorDetection");
            this.tableLayoutPanelInjectorsErrorDetection.Controls.Add(this.groupBoxInjectorsErrorDetection, 0, 0);
            this.tableLayoutPanelInjectorsErrorDetection.Name = "tableLayoutPanelInjectorsErrorDetection";
            // 
            // groupBoxInjectorsErrorDetection
            // 
            this.groupBoxInjectorsErrorDetection.Controls.Add(this.tableLayoutPanelInjectorsErrorDetectionActive);
            resources.ApplyResources(this.groupBoxInjectorsErrorDetection, "groupBoxInjectorsErrorDetection");
            this.groupBoxInjectorsErrorDetection.Name = "groupBoxInjectorsErrorDetection";
            this.groupBoxInjectorsErrorDetection.TabStop = false;
            // 
            // tableLayoutPanelInjectorsErrorDetectionActive
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorsErrorDetectionActive, "tableLayoutPanelInjectorsErrorDetectionActive");
            this.tableLayoutPanelInjectorsErrorDetectionActive.Controls.Add(this.checkBoxInjectorsErrorDetectionActive, 0, 0);
            this.tableLayoutPanelInjectorsErrorDetectionActive.Name = "tableLayoutPanelInjectorsErrorDetectionActive";
            // 
            // checkBoxInjectorsErrorDetectionActive
            // 
            resources.ApplyResources(this.checkBoxInjectorsErrorDetectionActive, "checkBoxInjectorsErrorDetectionActive");
            this.tableLayoutPanelInjectorsErrorDetectionActive.SetColumnSpan(this.checkBoxInjectorsErrorDetectionActive, 2);
            this.checkBoxInjectorsErrorDetectionActive.Name = "checkBoxInjectorsErrorDetectionActive";
            this.checkBoxInjectorsErrorDetectionActive.UseVisualStyleBackColor = true;
            this.checkBoxInjectorsErrorDetectionActive.Click += new System.EventHandler(this.checkBoxInjectorsErrorDetectionActive_Click);
            // 
            // tableLayoutPanelDiagnostics
            // 
            resources.ApplyResources(this.tableLayoutPanelDiagnostics, "tableLayoutPanelDiagnostics");
            this.tableLayoutPanelDiagnostics.Controls.Add(this.groupBoxDriverDiagnostics, 0, 0);
            this.tableLayoutPanelDiagnostics.Controls.Add(this.groupBoxOBDDiagnostics, 0, 1);
            this.tableLayoutPanelDiagnostics.Controls.Add(this.tableLayoutPanelMainOBDDiagnostic, 0, 2);
            this.tableLayoutPanelDiagnostics.Name = "tableLayoutPanelDiagnostics";
            // 
            // groupBoxDriverDiagnostics
            // 
            this.groupBoxDriverDiagnostics.Controls.Add(this.tableLayoutPanelDriverErrors);
            resources.ApplyResources(this.groupBoxDriverDiagnostics, "groupBoxDriverDiagnostics");
            this.groupBoxDriverDiagnostics.Name = "groupBoxDriverDiagnostics";
            this.groupBoxDriverDiagnostics.TabStop = false;
            // 
            // tableLayoutPanelDriverErrors
            // 
            resources.ApplyResources(this.tableLayoutPanelDriverErrors, "tableLayoutPanelDriverErrors");
            this.tableLayoutPanelDriverErrors.Controls.Add(this.groupBoxErrorHistory, 0, 1);
            this.tableLayoutPanelDriverErrors.Controls.Add(this.buttonDiagnostics, 0, 2);
            this.tableLayoutPanelDriverErrors.Controls.Add(this.tableLayoutPanelActualErrors, 0, 0);
            this.tableLayoutPanelDriverErrors.Name = "tableLayoutPanelDriverErrors";
            this.tableLayoutPanelDriverErrors.SetColumnSpan(this.groupBoxErrorHistory, 2);


            // 
            // groupBoxErrorHistory
            // 
            this.groupBoxErrorHistory.Controls.Add(this.listViewErrorHistory);
            resources.ApplyResources(this.groupBoxErrorHistory, "groupBoxErrorHistory");
            this.groupBoxErrorHistory.Name = "groupBoxErrorHistory";
            this.groupBoxErrorHistory.TabStop = false;
            // 
            // listViewErrorHistory
            // 
            this.listViewErrorHistory.Activation = System.Windows.Forms.ItemActivation.OneClick;

            resources.ApplyResources(this.listViewErrorHistory, "listViewErrorHistory");
            this.listViewErrorHistory.FullRowSelect = true;
            this.listViewErrorHistory.GridLines = true;
            this.listViewErrorHistory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewErrorHistory.Name = "listViewErrorHistory";
            this.listViewErrorHistory.UseCompatibleStateImageBehavior = false;
            this.listViewErrorHistory.View = System.Windows.Forms.View.Details;
            this.listViewErrorHistory.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewErrorHistory_ColumnWidthChanging);
            this.listViewErrorHistory.Resize += new System.EventHandler(this.listViewErrorHistory_Resize);

            // 
            // buttonDiagnostics
            // 
            resources.ApplyResources(this.buttonDiagnostics, "buttonDiagnostics");
            this.buttonDiagnostics.Name = "buttonDiagnostics";
            this.buttonDiagnostics.UseVisualStyleBackColor = true;
            this.buttonDiagnostics.Click += new System.EventHandler(this.buttonDiagnostics_Click);
            // 
            // tableLayoutPanelActualErrors
            // 
            resources.ApplyResources(this.tableLayoutPanelActualErrors, "tableLayoutPanelActualErrors");
            this.tableLayoutPanelDriverErrors.SetColumnSpan(this.tableLayoutPanelActualErrors, 2);
            this.tableLayoutPanelActualErrors.Controls.Add(this.buttonErrorHistory, 1, 0);
            this.tableLayoutPanelActualErrors.Controls.Add(this.buttonEraseErrors, 1, 2);
            this.tableLayoutPanelActualErrors.Controls.Add(this.groupBoxActualError, 0, 0);
            this.tableLayoutPanelActualErrors.Name = "tableLayoutPanelActualErrors";
            // 
            // buttonErrorHistory
            // 
            resources.ApplyResources(this.buttonErrorHistory, "buttonErrorHistory");
            this.buttonErrorHistory.Name = "buttonErrorHistory";
            this.buttonErrorHistory.UseVisualStyleBackColor = true;
            this.buttonErrorHistory.Click += new System.EventHandler(this.buttonErrorHistory_Click);
            // 
            // buttonEraseErrors
            // 
            resources.ApplyResources(this.buttonEraseErrors, "buttonEraseErrors");
            this.buttonEraseErrors.Name = "buttonEraseErrors";
            this.buttonEraseErrors.UseVisualStyleBackColor = true;
            this.buttonEraseErrors.Click += new System.EventHandler(this.buttonEraseErrors_Click);
            // 
            // groupBoxActualError
            // 
            this.groupBoxActualError.Controls.Add(this.listViewActualError);
            resources.ApplyResources(this.groupBoxActualError, "groupBoxActualError");
            this.groupBoxActualError.Name = "groupBoxActualError";
            this.tableLayoutPanelActualErrors.SetRowSpan(this.groupBoxActualError, 3);
            this.groupBoxActualError.TabStop = false;
            // 
            // listViewActualError
            // 
            this.listViewActualError.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.listViewActualError, "listViewActualError");
            this.listViewActualError.FullRowSelect = true;
            this.listViewActualError.GridLines = true;
            this.listViewActualError.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewActualError.Name = "listViewActualError";
            this.listViewActualError.Scrollable = false;
            this.listViewActualError.UseCompatibleStateImageBehavior = false;
            this.listViewActualError.View = System.Windows.Forms.View.Details;
            this.listViewActualError.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewActualError_ColumnWidthChanging);
            this.listViewActualError.Resize += new System.EventHandler(this.listViewActualError_Resize);
            // 
            // groupBoxOBDDiagnostics
            // 
            this.groupBoxOBDDiagnostics.Controls.Add(this.tableLayoutPanelOBDDiagnostics);
        }
    }
}
