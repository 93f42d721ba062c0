/*
 * Shows text in a read-only, resizable window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class TextViewerForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.RichTextBox richTextBox;
	private System.Windows.Forms.Button buttonClose;

	public TextViewerForm()
	{
		InitializeComponent();
	}
	private void buttonClose_Click(object sender, EventArgs e)
	{
		Close();
	}
	/// <summary>
	/// Each call opens a new window and returns at once, because Show is modeless. When topmost is
	/// true, the window stays above other windows.
	/// </summary>
	public static void ShowText(string text, bool topmost)
	{
		TextViewerForm msgBox	 = new TextViewerForm();
		msgBox.TopMost			 = topmost;
		msgBox.richTextBox.Text	 = text;
		msgBox.Show();
	}

	protected override void Dispose(bool disposing)
	{
		if(disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.richTextBox = new System.Windows.Forms.RichTextBox();
		this.buttonClose = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// richTextBox
		// 
		this.richTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.richTextBox.BackColor = System.Drawing.Color.White;
		this.richTextBox.Location = new System.Drawing.Point(12, 12);
		this.richTextBox.Name = "richTextBox";
		this.richTextBox.ReadOnly = true;
		this.richTextBox.Size = new System.Drawing.Size(508, 279);
		this.richTextBox.TabIndex = 0;
		this.richTextBox.Text = string.Empty;
		this.richTextBox.WordWrap = false;
		// 
		// buttonClose
		// 
		this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.buttonClose.Location = new System.Drawing.Point(445, 297);
		this.buttonClose.Name = "buttonClose";
		this.buttonClose.Size = new System.Drawing.Size(75, 23);
		this.buttonClose.TabIndex = 1;
		this.buttonClose.Text = ResourceStrings.Get(1583422901);
		this.buttonClose.UseVisualStyleBackColor = true;
		this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
		// 
		// TextViewerForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(532, 329);
		this.Controls.Add(this.buttonClose);
		this.Controls.Add(this.richTextBox);
		this.Name = "MessageBoxView";
		this.Text = ResourceStrings.Get(1583420536);
		this.ResumeLayout(false);
	}
}
