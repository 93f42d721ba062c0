/*
 * Settings window with three radio buttons (triangle, quadro, wave) on a designer-built layout.
 * The constructor builds the controls and then selects the triangle option as the starting state.
 * Dispose releases the designer's component container before the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class DatabaseSettingsForm : Form
{
    private DataSet dataSet;
    private bool lineStateChecke;
    private IContainer components;
    private TextBox textBox1;
    private TextBox textBox2;
    private Label label1;
    private Label label2;
    private TextBox textBox3;
    private Button button1;
    private Button button2;
    private Label label3;
    private Label label4;
    private Label label5;
    private LinkLabel lblSpravka;
    private RadioButton radioTriangle;
    private RadioButton radioQuadro;
    private RadioButton radioWave;
    private Panel panel1;
    private Button button3;

    public DatabaseSettingsForm()
    {
        this.InitializeComponent();
        // This must follow InitializeComponent, because the radio buttons are only created there.
        this.radioTriangle.Checked = true;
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
