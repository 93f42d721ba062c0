partial class DatabaseSettingsForm
{
    private void InitializeComponent()
    {
        this.radioTriangle = new System.Windows.Forms.RadioButton();
        this.SuspendLayout();
        // 
        // radioTriangle
        // 
        this.radioTriangle.AutoSize = true;
        this.radioTriangle.Location = new System.Drawing.Point(12, 12);
        this.radioTriangle.Name = "radioTriangle";
        // 
        // DatabaseSettingsForm
        // 
        this.ClientSize = new System.Drawing.Size(260, 60);
        this.Controls.Add(this.radioTriangle);
        this.Name = "DatabaseSettingsForm";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
