partial class AboutForm
{
    private void InitializeComponent()
    {
        this.lblVersion = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblVersion
        // 
        this.lblVersion.AutoSize = true;
        this.lblVersion.Location = new System.Drawing.Point(12, 12);
        this.lblVersion.Name = "lblVersion";
        // 
        // AboutForm
        // 
        this.ClientSize = new System.Drawing.Size(260, 60);
        this.Controls.Add(this.lblVersion);
        this.Name = "AboutForm";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
