/*
 * Modal text prompt: the static Show method builds the dialog and sets its caption, prompt text
 * and starting value. It then runs the dialog modally and writes the edited text back through the
 * ref parameter only when the user confirms. The OK and Cancel handlers set DialogResult and close
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class InputDialog : Form
{
    private IContainer components;
    private Label lblPrompt;
    private TextBox txtValue;
    private Button btnOK;
    private Button btnCancel;

    public InputDialog()
    {
        this.InitializeComponent();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    public static DialogResult Show(string caption, string prompt, ref string value, bool topMost)
    {
        using (InputDialog dialog = new InputDialog())
        {
            // This replaces the TopMost = true set by InitializeComponent, which runs first in the
            // constructor.
            dialog.TopMost = topMost;
            dialog.Text = caption;
            dialog.lblPrompt.Text = prompt;
            dialog.txtValue.Text = value;
            dialog.ShowDialog();
            // Closing the window with its title-bar button leaves DialogResult at Cancel, so value
            // keeps the text the caller passed in.
            if (dialog.DialogResult == DialogResult.OK)
            {
                value = dialog.txtValue.Text;
            }
            return dialog.DialogResult;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// CancelButton is set below, so pressing Escape runs btnCancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblPrompt = new Label();
        this.txtValue = new TextBox();
        this.btnOK = new Button();
        this.btnCancel = new Button();
        this.SuspendLayout();
        // 
        // lblPrompt
        // 
        this.lblPrompt.AutoSize = true;
        this.lblPrompt.Location = new Point(23, 13);
        this.lblPrompt.Name = "label1";
        this.lblPrompt.Size = new Size(35, 13);
        this.lblPrompt.TabIndex = 0;
        this.lblPrompt.Text = "label1";
        // 
        // txtValue
        // 
        this.txtValue.Location = new Point(26, 42);
        this.txtValue.Name = "txtValue";
        this.txtValue.Size = new Size(363, 20);
        this.txtValue.TabIndex = 1;
        // 
        // btnOK
        // 
        this.btnOK.Location = new Point(233, 74);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new Size(75, 23);
        this.btnOK.TabIndex = 2;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new EventHandler(this.btnOK_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new Point(314, 74);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(75, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Отмена";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // InputDialog
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(406, 109);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.txtValue);
        this.Controls.Add(this.lblPrompt);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "InputDialog";
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
