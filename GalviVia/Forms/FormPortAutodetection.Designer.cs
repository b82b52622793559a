namespace GalviVia.Forms
{
    partial class FormPortAutodetection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPortAutodetection));
            this.progressBarAutodetection = new System.Windows.Forms.ProgressBar();
            this.buttonAutodetectionCancel = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelAutodetection = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonDemo = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarAutodetection
            // 
            this.progressBarAutodetection.AccessibleDescription = null;
            this.progressBarAutodetection.AccessibleName = null;
            resources.ApplyResources(this.progressBarAutodetection, "progressBarAutodetection");
            this.progressBarAutodetection.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarAutodetection.BackgroundImage = null;
            this.progressBarAutodetection.Font = null;
            this.progressBarAutodetection.Maximum = 50;
            this.progressBarAutodetection.Name = "progressBarAutodetection";
            this.progressBarAutodetection.Step = 20;
            this.progressBarAutodetection.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // buttonAutodetectionCancel
            // 
            this.buttonAutodetectionCancel.AccessibleDescription = null;
            this.buttonAutodetectionCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonAutodetectionCancel, "buttonAutodetectionCancel");
            this.buttonAutodetectionCancel.BackgroundImage = null;
            this.buttonAutodetectionCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAutodetectionCancel.Font = null;
            this.buttonAutodetectionCancel.Name = "buttonAutodetectionCancel";
            this.buttonAutodetectionCancel.UseVisualStyleBackColor = true;
            this.buttonAutodetectionCancel.Click += new System.EventHandler(this.buttonAutodetectionCancel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AccessibleDescription = null;
            this.statusStrip1.AccessibleName = null;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelAutodetection});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabelAutodetection
            // 
            this.toolStripStatusLabelAutodetection.AccessibleDescription = null;
            this.toolStripStatusLabelAutodetection.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabelAutodetection, "toolStripStatusLabelAutodetection");
            this.toolStripStatusLabelAutodetection.BackgroundImage = null;
            this.toolStripStatusLabelAutodetection.Name = "toolStripStatusLabelAutodetection";
            // 
            // buttonDemo
            // 
            this.buttonDemo.AccessibleDescription = null;
            this.buttonDemo.AccessibleName = null;
            resources.ApplyResources(this.buttonDemo, "buttonDemo");
            this.buttonDemo.BackgroundImage = null;
            this.buttonDemo.Font = null;
            this.buttonDemo.Name = "buttonDemo";
            this.buttonDemo.UseVisualStyleBackColor = true;
            this.buttonDemo.Click += new System.EventHandler(this.buttonDemo_Click);
            // 
            // FormPortAutodetection
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonAutodetectionCancel;
            this.Controls.Add(this.buttonDemo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonAutodetectionCancel);
            this.Controls.Add(this.progressBarAutodetection);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortAutodetection";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FormAutodetection_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAutodetection_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBarAutodetection;
        private System.Windows.Forms.Button buttonAutodetectionCancel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelAutodetection;
        private System.Windows.Forms.Button buttonDemo;
    }
}
