using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class MainForm
{
    private IContainer components = null;
    private ListView _listView;
    private ColumnHeader columnState;
    private ColumnHeader columnName;
    private ColumnHeader columnUrl;
    private ColumnHeader columnFind;
    private ColumnHeader columnResponse;
    private ColumnHeader columnPosition;
    private ImageList _imageList;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel _statusLabel;
    private ToolStripStatusLabel _emailnotifLabel;
    private NotifyIcon _ntfyIcon;
    private BackgroundWorker _worker;
    private ContextMenuStrip _listMenu;
    private ToolStripMenuItem _menuLog;
    private ToolStripMenuItem _menuChart;
    private ToolStripMenuItem _menuPreferences;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Forms designer code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this._listView = new System.Windows.Forms.ListView();
        this.columnState = new System.Windows.Forms.ColumnHeader();
        this.columnName = new System.Windows.Forms.ColumnHeader();
        this.columnUrl = new System.Windows.Forms.ColumnHeader();
        this.columnFind = new System.Windows.Forms.ColumnHeader();
        this.columnResponse = new System.Windows.Forms.ColumnHeader();
        this.columnPosition = new System.Windows.Forms.ColumnHeader();
        this._imageList = new System.Windows.Forms.ImageList(this.components);
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this._statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this._emailnotifLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this._ntfyIcon = new System.Windows.Forms.NotifyIcon(this.components);
        this._worker = new System.ComponentModel.BackgroundWorker();
        this._listMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this._menuLog = new System.Windows.Forms.ToolStripMenuItem();
        this._menuChart = new System.Windows.Forms.ToolStripMenuItem();
        this._menuPreferences = new System.Windows.Forms.ToolStripMenuItem();
        this._listMenu.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // _listView
        // 
        this._listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnState,
            this.columnName,
            this.columnUrl,
            this.columnFind,
            this.columnResponse,
            this.columnPosition});
        this._listView.ContextMenuStrip = this._listMenu;
        this._listView.Dock = System.Windows.Forms.DockStyle.Fill;
        this._listView.FullRowSelect = true;
        this._listView.HideSelection = false;
        this._listView.MultiSelect = false;
        this._listView.Name = "_listView";
        this._listView.SmallImageList = this._imageList;
        this._listView.TabIndex = 0;
        this._listView.View = System.Windows.Forms.View.Details;
        this._listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this._listView_ColumnClick);
        // 
        // _listMenu
        // 
        this._listMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuLog,
            this._menuChart,
            this._menuPreferences});
        this._listMenu.Name = "_listMenu";
        this._menuLog.Name = "_menuLog";
        this._menuLog.Text = "Log";
        this._menuLog.Click += new System.EventHandler(this._menuLog_Click);
        this._menuChart.Name = "_menuChart";
        this._menuChart.Text = "Chart";
        this._menuChart.Click += new System.EventHandler(this._menuChart_Click);
        this._menuPreferences.Name = "_menuPreferences";
        this._menuPreferences.Text = "Preferences...";
        this._menuPreferences.Click += new System.EventHandler(this._menuPreferences_Click);
        // 
        // columns
        // 
        this.columnState.Text = "State";
        this.columnState.Width = 80;
        this.columnName.Text = "Name";
        this.columnName.Width = 140;
        this.columnUrl.Text = "URL";
        this.columnUrl.Width = 200;
        this.columnFind.Text = "Text to find";
        this.columnFind.Width = 100;
        this.columnResponse.Text = "Response time";
        this.columnResponse.Width = 90;
        this.columnPosition.Text = "Position";
        this.columnPosition.Width = 60;
        // 
        // _imageList: 0 not yet checked, 1 OK, 2 NoMatch, 3 Failed (blank placeholders)
        // 
        this._imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this._imageList.ImageSize = new System.Drawing.Size(16, 16);
        for (int i = 0; i < 4; i++)
        {
            this._imageList.Images.Add(new Bitmap(16, 16));
        }
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._statusLabel,
            this._emailnotifLabel});
        this.statusStrip1.Name = "statusStrip1";
        this._statusLabel.Name = "_statusLabel";
        this._statusLabel.Spring = true;
        this._statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this._emailnotifLabel.Name = "_emailnotifLabel";
        // 
        // _ntfyIcon
        // 
        this._ntfyIcon.Icon = IconProvider.GetReadyIcon();
        this._ntfyIcon.Text = "SiteMonitor";
        this._ntfyIcon.Visible = true;
        this._ntfyIcon.DoubleClick += new System.EventHandler(this._ntfyIcon_DoubleClick);
        // 
        // _worker
        // 
        this._worker.WorkerReportsProgress = true;
        this._worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._worker_DoWork);
        this._worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._worker_ProgressChanged);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(700, 300);
        this.Controls.Add(this._listView);
        this.Controls.Add(this.statusStrip1);
        this.Name = "MainForm";
        this.Text = "SiteMonitor";
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.Shown += new System.EventHandler(this.MainForm_Shown);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this._listMenu.ResumeLayout(false);
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
