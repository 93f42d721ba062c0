/*
 * Draws a site's logged check results as a bar chart in a small window, and can copy the chart to
 * the clipboard. ShowChart creates the form with the file path and site name. The Load handler
 * reads the file, parses each line into a result and paints one vertical bar per result, coloured
 * by state, with its height from the response time. When the file is missing or cannot be read,
 * Load shows a message and sets _exit, and the Shown handler then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

public sealed class ResultChartForm : Form
{
    private VerticalLabel hideLabel;
    private Boolean _exit = false;
    private string filePath;

    private IContainer components;
    private PictureBox pictureBox1;
    private Button CloseButton;
    private Button button1;
    private Label Status;
    private Label Message;

    private string siteName = String.Empty;
    public ResultChartForm()
    {
        this.InitializeComponent();

        // Added after InitializeComponent, down the left edge beside the picture box.
        hideLabel = new VerticalLabel();
        hideLabel.Location = new Point(1, 36);
        hideLabel.Name = ResourceStrings.Get(1583416981);
        hideLabel.Size = new Size(14, 150);
        hideLabel.TabIndex = 4;
        hideLabel.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.Controls.Add(hideLabel);
        hideLabel.Text = ResourceStrings.Get(1583416962);
    }

    private void CloseButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    public static void ShowChart(string file, string title, bool top)
    {
        ResultChartForm fm = new ResultChartForm();
        fm.TopMost = top;
        fm.filePath = file;
        fm.siteName = title;
        // Not modal: the method returns at once, and each call opens its own window.
        fm.Show();
    }

    private void ResultChartForm_Load(object sender, System.EventArgs e)
    {
        if( !File.Exists(filePath))
        {
            MessageBox.Show(ResourceStrings.Get(1583416955));
            _exit = true;
            return;
        }
        Status.Text = siteName;
        this.Text = ResourceStrings.Get(1583416924) + siteName;

        string msg = null;
        string data = null;
        int tries = 0;
        // tries++ <= 3 allows four attempts, 10 ms apart after each IOException. Setting tries to
        // 100 ends the loop after a successful read. Other exception types are not caught here.
        while (tries++ <= 3)
        {
            try
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    data = sr.ReadToEnd();
                    sr.Close();
                }
                tries = 100;
            }
            catch (IOException ex)
            {
                data = null;
                msg = ex.Message;
                Thread.Sleep(10);
            }
        }
        if (data == null)
        {
            if (msg != null)
            {
                MessageBox.Show(ResourceStrings.Get(1583416887) + msg);
            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(1583416854));
            }
            _exit = true;
            return;
        }

        double maxresptime = double.MinValue;

        List<CheckResult> lines = new List<CheckResult>();

        string line = String.Empty;
        StringReader reader = new StringReader(data);
        while (line != null)
        {
            line = reader.ReadLine();
            CheckResult tc;
            if (line != null)
            {
                // A line is kept when its first field parses as a time, or else its second, with
                // the next two fields passed on; lines matching neither, or too short for the two
                // fields after the time (a blank line, say), are dropped. FileLogger separates the
                // fields with ';'.
                string[] tokens = line.Split(';');

                DateTime dt;
                tc = null;
                if (tokens.Length > 2 && CheckResult.TryParse(tokens[0], out dt))
                {
                    tc = new CheckResult(dt, tokens[1], tokens[2]);
                }
                else if (tokens.Length > 3 && CheckResult.TryParse(tokens[1], out dt))
                {
                    tc = new CheckResult(dt, tokens[2], tokens[3]);
                }
                if (tc != null)
                    lines.Add(tc);
            }
        }

        Bitmap bmp = new Bitmap(400, 200);
        Graphics g = Graphics.FromImage(bmp);
        Pen pOk = new Pen(Color.SteelBlue);
        Pen pFail = new Pen(Color.Red);
        Pen pNomatch = new Pen(Color.Plum);

        int x = 399;
        // Fixed scale: y = respTimeMillis / 100000 * 2000, one pixel per 50 ms. For example, 2500
        // ms gives 50 pixels, and bars over 10000 ms run past the 200-pixel bitmap and are cut
        // off.
        maxresptime = 100000;
        // After reversing, the file's last line is drawn first at the right edge (x = 399) and
        // each earlier one a pixel further left, so at most 400 results fit.
        lines.Reverse();
        for (int i = 0; i < lines.Count; i++)
        {
            CheckResult tc = lines[i];
            int y = Convert.ToInt32((tc.respTimeMillis / maxresptime) * 2000);
            // A zero or negative time still gets a one-pixel bar.
            if (y <= 0) y = 1;
            if (tc.state == SiteState.OK)
            {
                g.DrawLine(pOk, x, 0, x, y);
            }
            else if (tc.state == SiteState.Failed)
            {
                g.DrawLine(pFail, x, 0, x, y);
            }
            else if (tc.state == SiteState.NoMatch)
            {
                g.DrawLine(pNomatch, x, 0, x, y);
            }
            x--;
            if (x < 0)
                break;
        }
        g.Dispose();
        pOk.Dispose();
        pFail.Dispose();
        pNomatch.Dispose();

        // Together the two flips turn the bitmap by 180 degrees, so bars rise from the bottom edge
        // and the file's last result ends up at the left edge.
        bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
        bmp.RotateFlip(RotateFlipType.RotateNoneFlipX);
        pictureBox1.Image = bmp;
    }

    private void button1_Click(object sender, System.EventArgs e)
    {
        // Copies the chart bitmap Load placed in the picture box.
        Clipboard.SetImage(pictureBox1.Image);
    }

    private void ResultChartForm_Shown(object sender, System.EventArgs e)
    {
        if (_exit)
            Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultChartForm));
        this.pictureBox1 = new PictureBox();
        this.CloseButton = new Button();
        this.button1 = new Button();
        this.Status = new Label();
        this.Message = new Label();
        ((ISupportInitialize)this.pictureBox1).BeginInit();
        this.SuspendLayout();
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackColor = Color.White;
        this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
        this.pictureBox1.Location = new Point(21, 36);
        this.pictureBox1.Name = ResourceStrings.Get(1583422910);
        this.pictureBox1.Size = new Size(410, 209);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // CloseButton
        // 
        this.CloseButton.Location = new Point(356, 7);
        this.CloseButton.Name = ResourceStrings.Get(1583422919);
        this.CloseButton.Size = new Size(75, 23);
        this.CloseButton.TabIndex = 1;
        this.CloseButton.Text = ResourceStrings.Get(1583416842);
        this.CloseButton.UseVisualStyleBackColor = true;
        this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
        // 
        // button1
        // 
        this.button1.Location = new Point(21, 7);
        this.button1.Name = ResourceStrings.Get(1583421170);
        this.button1.Size = new Size(75, 23);
        this.button1.TabIndex = 2;
        this.button1.Text = ResourceStrings.Get(1583417342);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // Status
        // 
        this.Status.AutoSize = true;
        this.Status.Location = new Point(136, 12);
        this.Status.Name = ResourceStrings.Get(1583422571);
        this.Status.Size = new Size(35, 13);
        this.Status.TabIndex = 3;
        this.Status.Text = ResourceStrings.Get(1583422571);
        // 
        // Message
        // 
        this.Message.AutoSize = true;
        this.Message.Location = new Point(239, 248);
        this.Message.Name = ResourceStrings.Get(1583422519);
        this.Message.Size = new Size(74, 13);
        this.Message.TabIndex = 4;
        this.Message.Text = ResourceStrings.Get(1583417327);
        // 
        // ResultChartForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(451, 267);
        this.Controls.Add(this.Message);
        this.Controls.Add(this.Status);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.Get(1583421267));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.Get(1583417307);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.Get(1583417307);
        this.Load += new EventHandler(this.ResultChartForm_Load);
        this.Shown += new EventHandler(this.ResultChartForm_Shown);
        ((ISupportInitialize)this.pictureBox1).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
