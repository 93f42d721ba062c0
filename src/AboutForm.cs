/*
 * Shows an about window and fills its version label once the designer-built controls exist;
 * Dispose releases the designer's component container before the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AboutForm : Form
{
    private IContainer components;
    private Label label1;
    private Label label2;
    private Label lblVersion;
    private LinkLabel linkLabel1;
    private Button button1;
    private PictureBox pictureBox1;
    private Button button2;
    private Label label3;
    private Label label4;

    public AboutForm()
    {
        this.InitializeComponent();
        // The "0.00" format follows the current culture, so this reads "1.88" or, where a comma is
        // the decimal separator, "1,88".
        this.lblVersion.Text = "Версия " + 1.88.ToString("0.00");
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
