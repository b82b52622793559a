namespace GalviVia.Forms
{
  partial class FormInterfaceOBDAutodetection
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInterfaceOBDAutodetection));
      this.labelProtocol = new System.Windows.Forms.Label();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.groupBoxAutodetection = new System.Windows.Forms.GroupBox();
      this.groupBoxButtons = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.labelInformation = new System.Windows.Forms.Label();
      this.groupBoxAutodetection.SuspendLayout();
      this.groupBoxButtons.SuspendLayout();
      this.tableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelProtocol
      // 
      resources.ApplyResources(this.labelProtocol, "labelProtocol");
      this.labelProtocol.Name = "labelProtocol";
      // 
      // progressBar
      // 
      resources.ApplyResources(this.progressBar, "progressBar");
      this.progressBar.MarqueeAnimationSpeed = 50;
      this.progressBar.Name = "progressBar";
      this.progressBar.Step = 0;
      this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // groupBoxAutodetection
      // 
      this.groupBoxAutodetection.Controls.Add(this.labelProtocol);
      this.groupBoxAutodetection.Controls.Add(this.progressBar);
      resources.ApplyResources(this.groupBoxAutodetection, "groupBoxAutodetection");
      this.groupBoxAutodetection.Name = "groupBoxAutodetection";
      this.groupBoxAutodetection.TabStop = false;
      // 
      // groupBoxButtons
      // 
      this.groupBoxButtons.Controls.Add(this.tableLayoutPanel);
      resources.ApplyResources(this.groupBoxButtons, "groupBoxButtons");
      this.groupBoxButtons.Name = "groupBoxButtons";
      this.groupBoxButtons.TabStop = false;
      // 
      // tableLayoutPanel
      // 
      this.tableLayoutPanel.Controls.Add(this.buttonCancel, 1, 1);
      this.tableLayoutPanel.Controls.Add(this.labelInformation, 0, 0);
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      // 
      // labelInformation
      // 
      resources.ApplyResources(this.labelInformation, "labelInformation");
      this.tableLayoutPanel.SetColumnSpan(this.labelInformation, 3);
      this.labelInformation.Name = "labelInformation";
      // 
      // FormInterfaceOBDAutodetection
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxButtons);
      this.Controls.Add(this.groupBoxAutodetection);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormInterfaceOBDAutodetection";
      this.ShowInTaskbar = false;
      this.Shown += new System.EventHandler(this.FormInterfaceOBDAutodetection_Shown);
      this.groupBoxAutodetection.ResumeLayout(false);
      this.groupBoxButtons.ResumeLayout(false);
      this.tableLayoutPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Label labelProtocol;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.GroupBox groupBoxAutodetection;
    private System.Windows.Forms.GroupBox groupBoxButtons;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label labelInformation;
  }
}
