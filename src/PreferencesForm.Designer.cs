using System.ComponentModel;
using System.Windows.Forms;

partial class PreferencesForm
{
    /// <summary> 
    /// Variable del diseñador requerida.
    /// </summary>
    private IContainer components = null;
    private Button bOK;
    private Button bCancel;
    private TextBox tCheckInterval;
    private CheckBox cbCheckForUpdates;
    private CheckBox cbIndividualLogs;
    private TextBox tLOgDir;
    private Label lCheckInterval;
    private Label lLogDir;
    private FolderBrowserDialog folderBrowserDialog1;
    private Button bBrowse;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Button btnExecute;
    private TextBox tExec;
    private OpenFileDialog openExecDialog;
    private TextBox tFailsPerLog;
    private Label lFailsPerLogfile;
    private GroupBox groupBox1;
    private TabPage tabPage3;
    private CheckBox cbStartup;
    private Label label4;
    private Label label1;
    private TabPage tabPage4;
    private Label label7;
    private GroupBox groupBox3;
    private RadioButton rb_Gmail;
    private TextBox tBPassword;
    private Label label3;
    private Label label6;
    private TextBox tBEmailFrom;
    private TextBox tBUserName;
    private Label label5;
    private Label lEmailRecpt;
    private TextBox tbSMTPServer;
    private TextBox tBEmailTo;
    private RadioButton rbEmailHotmail;
    private RadioButton rbEmailOther;
    private Label lTruncateChars;
    private TextBox tTruncate;
    private Label lTruncate;
    private CheckBox cbCSVLogs;
    private Button bTestSend;
    private Label label2;
    private CheckBox cbExecute;
    private TabPage tabPage5;
    private CheckBox cbSMS;
    private LinkLabel llMoreinfo;
    private Label lSMSNotice;
    private LinkLabel llEmailSetupInfo;
    private Label lSMSProvider;
    private Label label8;
    private CheckBox cbFailBeep;
    private GroupBox groupBox2;
    private CheckBox cbSSL3;
    private ComboBox cbSMSProvider;
    private Panel panelSMS;
    private Label label9;
    private TextBox tTimeOut;
    private Label lTimeout;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    /// <summary> 
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        this.bOK = new System.Windows.Forms.Button();
        this.bCancel = new System.Windows.Forms.Button();
        this.tCheckInterval = new System.Windows.Forms.TextBox();
        this.cbCheckForUpdates = new System.Windows.Forms.CheckBox();
        this.cbIndividualLogs = new System.Windows.Forms.CheckBox();
        this.tLOgDir = new System.Windows.Forms.TextBox();
        this.lCheckInterval = new System.Windows.Forms.Label();
        this.lLogDir = new System.Windows.Forms.Label();
        this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        this.bBrowse = new System.Windows.Forms.Button();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.label9 = new System.Windows.Forms.Label();
        this.tTimeOut = new System.Windows.Forms.TextBox();
        this.lTimeout = new System.Windows.Forms.Label();
        this.cbSSL3 = new System.Windows.Forms.CheckBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.cbCSVLogs = new System.Windows.Forms.CheckBox();
        this.lTruncateChars = new System.Windows.Forms.Label();
        this.tTruncate = new System.Windows.Forms.TextBox();
        this.lTruncate = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.cbFailBeep = new System.Windows.Forms.CheckBox();
        this.tFailsPerLog = new System.Windows.Forms.TextBox();
        this.lFailsPerLogfile = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.cbExecute = new System.Windows.Forms.CheckBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.tExec = new System.Windows.Forms.TextBox();
        this.btnExecute = new System.Windows.Forms.Button();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.bTestSend = new System.Windows.Forms.Button();
        this.label7 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.rbEmailHotmail = new System.Windows.Forms.RadioButton();
        this.rbEmailOther = new System.Windows.Forms.RadioButton();
        this.rb_Gmail = new System.Windows.Forms.RadioButton();
        this.tBPassword = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.tBEmailFrom = new System.Windows.Forms.TextBox();
        this.tBUserName = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.lEmailRecpt = new System.Windows.Forms.Label();
        this.tbSMTPServer = new System.Windows.Forms.TextBox();
        this.tBEmailTo = new System.Windows.Forms.TextBox();
        this.tabPage5 = new System.Windows.Forms.TabPage();
        this.panelSMS = new System.Windows.Forms.Panel();
        this.cbSMSProvider = new System.Windows.Forms.ComboBox();
        this.label8 = new System.Windows.Forms.Label();
        this.llEmailSetupInfo = new System.Windows.Forms.LinkLabel();
        this.lSMSProvider = new System.Windows.Forms.Label();
        this.lSMSNotice = new System.Windows.Forms.Label();
        this.llMoreinfo = new System.Windows.Forms.LinkLabel();
        this.cbSMS = new System.Windows.Forms.CheckBox();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.cbStartup = new System.Windows.Forms.CheckBox();
        this.openExecDialog = new System.Windows.Forms.OpenFileDialog();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.tabPage5.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.SuspendLayout();
        // 
        // bOK
        // 
        this.bOK.Location = new System.Drawing.Point(242, 368);
        this.bOK.Name = "bOK";
        this.bOK.Size = new System.Drawing.Size(75, 23);
        this.bOK.TabIndex = 0;
        this.bOK.Text = "OK";
        this.bOK.UseVisualStyleBackColor = true;
        this.bOK.Click += new System.EventHandler(this.bOK_Click);
        // 
        // bCancel
        // 
        this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bCancel.Location = new System.Drawing.Point(333, 368);
        this.bCancel.Name = "bCancel";
        this.bCancel.Size = new System.Drawing.Size(75, 23);
        this.bCancel.TabIndex = 1;
        this.bCancel.Text = "Cancel";
        this.bCancel.UseVisualStyleBackColor = true;
        this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
        // 
        // tCheckInterval
        // 
        this.tCheckInterval.Location = new System.Drawing.Point(98, 64);
        this.tCheckInterval.MaxLength = 3;
        this.tCheckInterval.Name = "tCheckInterval";
        this.tCheckInterval.Size = new System.Drawing.Size(55, 20);
        this.tCheckInterval.TabIndex = 2;
        // 
        // cbCheckForUpdates
        // 
        this.cbCheckForUpdates.AutoSize = true;
        this.cbCheckForUpdates.Location = new System.Drawing.Point(21, 38);
        this.cbCheckForUpdates.Name = "cbCheckForUpdates";
        this.cbCheckForUpdates.Size = new System.Drawing.Size(289, 17);
        this.cbCheckForUpdates.TabIndex = 3;
        this.cbCheckForUpdates.Text = "Check for new versions of Site Montor at application start";
        this.cbCheckForUpdates.UseVisualStyleBackColor = true;
        // 
        // cbIndividualLogs
        // 
        this.cbIndividualLogs.AutoSize = true;
        this.cbIndividualLogs.Location = new System.Drawing.Point(12, 26);
        this.cbIndividualLogs.Name = "cbIndividualLogs";
        this.cbIndividualLogs.Size = new System.Drawing.Size(198, 17);
        this.cbIndividualLogs.TabIndex = 4;
        this.cbIndividualLogs.Text = "Create individual log files for each site (Ignored if using CSV format)";
        this.cbIndividualLogs.UseVisualStyleBackColor = true;
        // 
        // tLOgDir
        // 
        this.tLOgDir.Location = new System.Drawing.Point(89, 83);
        this.tLOgDir.Name = "tLOgDir";
        this.tLOgDir.Size = new System.Drawing.Size(200, 20);
        this.tLOgDir.TabIndex = 5;
        // 
        // lCheckInterval
        // 
        this.lCheckInterval.AutoSize = true;
        this.lCheckInterval.Location = new System.Drawing.Point(18, 67);
        this.lCheckInterval.Name = "lCheckInterval";
        this.lCheckInterval.Size = new System.Drawing.Size(79, 13);
        this.lCheckInterval.TabIndex = 6;
        this.lCheckInterval.Text = "Check interval (Secs):";
        // 
        // lLogDir
        // 
        this.lLogDir.AutoSize = true;
        this.lLogDir.Location = new System.Drawing.Point(9, 86);
        this.lLogDir.Name = "lLogDir";
        this.lLogDir.Size = new System.Drawing.Size(66, 13);
        this.lLogDir.TabIndex = 7;
        this.lLogDir.Text = "Log files location:";
        // 
        // bBrowse
        // 
        this.bBrowse.Location = new System.Drawing.Point(295, 81);
        this.bBrowse.Name = "bBrowse";
        this.bBrowse.Size = new System.Drawing.Size(70, 23);
        this.bBrowse.TabIndex = 8;
        this.bBrowse.Text = "Browse";
        this.bBrowse.UseVisualStyleBackColor = true;
        this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Controls.Add(this.tabPage5);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Location = new System.Drawing.Point(17, 12);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(391, 335);
        this.tabControl1.TabIndex = 9;
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.label9);
        this.tabPage1.Controls.Add(this.tTimeOut);
        this.tabPage1.Controls.Add(this.lTimeout);
        this.tabPage1.Controls.Add(this.cbSSL3);
        this.tabPage1.Controls.Add(this.groupBox2);
        this.tabPage1.Controls.Add(this.label4);
        this.tabPage1.Controls.Add(this.tCheckInterval);
        this.tabPage1.Controls.Add(this.cbCheckForUpdates);
        this.tabPage1.Controls.Add(this.lCheckInterval);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(383, 309);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "General";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(160, 92);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(63, 13);
        this.label9.TabIndex = 18;
        this.label9.Text = "(min. 10000)";
        // 
        // tTimeOut
        // 
        this.tTimeOut.Location = new System.Drawing.Point(98, 91);
        this.tTimeOut.Name = "tTimeOut";
        this.tTimeOut.Size = new System.Drawing.Size(55, 20);
        this.tTimeOut.TabIndex = 17;
        // 
        // lTimeout
        // 
        this.lTimeout.AutoSize = true;
        this.lTimeout.Location = new System.Drawing.Point(18, 92);
        this.lTimeout.Name = "lTimeout";
        this.lTimeout.Size = new System.Drawing.Size(48, 13);
        this.lTimeout.TabIndex = 16;
        this.lTimeout.Text = "Timeout (ms):";
        // 
        // cbSSL3
        // 
        this.cbSSL3.AutoSize = true;
        this.cbSSL3.Location = new System.Drawing.Point(21, 118);
        this.cbSSL3.Name = "cbSSL3";
        this.cbSSL3.Size = new System.Drawing.Size(155, 17);
        this.cbSSL3.TabIndex = 15;
        this.cbSSL3.Text = "Use SSL3/TLS1 protocol for HTTPs checks";
        this.cbSSL3.UseVisualStyleBackColor = true;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.cbIndividualLogs);
        this.groupBox2.Controls.Add(this.cbCSVLogs);
        this.groupBox2.Controls.Add(this.tLOgDir);
        this.groupBox2.Controls.Add(this.lTruncateChars);
        this.groupBox2.Controls.Add(this.lLogDir);
        this.groupBox2.Controls.Add(this.tTruncate);
        this.groupBox2.Controls.Add(this.bBrowse);
        this.groupBox2.Controls.Add(this.lTruncate);
        this.groupBox2.Location = new System.Drawing.Point(9, 141);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(371, 162);
        this.groupBox2.TabIndex = 14;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Error logging options";
        // 
        // cbCSVLogs
        // 
        this.cbCSVLogs.AutoSize = true;
        this.cbCSVLogs.Location = new System.Drawing.Point(12, 49);
        this.cbCSVLogs.Name = "cbCSVLogs";
        this.cbCSVLogs.Size = new System.Drawing.Size(116, 17);
        this.cbCSVLogs.TabIndex = 13;
        this.cbCSVLogs.Text = "Use Comma-separated values format for log files (.csv) [BETA]";
        this.cbCSVLogs.UseVisualStyleBackColor = true;
        // 
        // lTruncateChars
        // 
        this.lTruncateChars.AutoSize = true;
        this.lTruncateChars.Location = new System.Drawing.Point(172, 134);
        this.lTruncateChars.Name = "lTruncateChars";
        this.lTruncateChars.Size = new System.Drawing.Size(23, 13);
        this.lTruncateChars.TabIndex = 12;
        this.lTruncateChars.Text = "chars";
        // 
        // tTruncate
        // 
        this.tTruncate.Location = new System.Drawing.Point(111, 127);
        this.tTruncate.MaxLength = 3;
        this.tTruncate.Name = "tTruncate";
        this.tTruncate.Size = new System.Drawing.Size(55, 20);
        this.tTruncate.TabIndex = 11;
        // 
        // lTruncate
        // 
        this.lTruncate.AutoSize = true;
        this.lTruncate.Location = new System.Drawing.Point(9, 134);
        this.lTruncate.Name = "lTruncate";
        this.lTruncate.Size = new System.Drawing.Size(97, 13);
        this.lTruncate.TabIndex = 10;
        this.lTruncate.Text = "Truncate log to:";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(161, 67);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(43, 13);
        this.label4.TabIndex = 9;
        this.label4.Text = "(min. 2)";
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.cbFailBeep);
        this.tabPage2.Controls.Add(this.tFailsPerLog);
        this.tabPage2.Controls.Add(this.lFailsPerLogfile);
        this.tabPage2.Controls.Add(this.groupBox1);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(383, 309);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Run";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // cbFailBeep
        // 
        this.cbFailBeep.AutoSize = true;
        this.cbFailBeep.Location = new System.Drawing.Point(53, 215);
        this.cbFailBeep.Name = "cbFailBeep";
        this.cbFailBeep.Size = new System.Drawing.Size(100, 17);
        this.cbFailBeep.TabIndex = 10;
        this.cbFailBeep.Text = "Sound beep on test fail";
        this.cbFailBeep.UseVisualStyleBackColor = true;
        // 
        // tFailsPerLog
        // 
        this.tFailsPerLog.Location = new System.Drawing.Point(254, 256);
        this.tFailsPerLog.Name = "tFailsPerLog";
        this.tFailsPerLog.Size = new System.Drawing.Size(100, 20);
        this.tFailsPerLog.TabIndex = 9;
        // 
        // lFailsPerLogfile
        // 
        this.lFailsPerLogfile.AutoSize = true;
        this.lFailsPerLogfile.Location = new System.Drawing.Point(28, 259);
        this.lFailsPerLogfile.Name = "lFailsPerLogfile";
        this.lFailsPerLogfile.Size = new System.Drawing.Size(213, 13);
        this.lFailsPerLogfile.TabIndex = 8;
        this.lFailsPerLogfile.Text = "Delay email notifications until failures are x times higher:";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cbExecute);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.tExec);
        this.groupBox1.Controls.Add(this.btnExecute);
        this.groupBox1.Location = new System.Drawing.Point(31, 30);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(323, 178);
        this.groupBox1.TabIndex = 7;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Execute on failure";
        // 
        // cbExecute
        // 
        this.cbExecute.AutoSize = true;
        this.cbExecute.Location = new System.Drawing.Point(22, 50);
        this.cbExecute.Name = "cbExecute";
        this.cbExecute.Size = new System.Drawing.Size(59, 17);
        this.cbExecute.TabIndex = 4;
        this.cbExecute.Text = "Enable";
        this.cbExecute.UseVisualStyleBackColor = true;
        this.cbExecute.CheckedChanged += new System.EventHandler(this.cbExecute_CheckedChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(19, 143);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(269, 13);
        this.label2.TabIndex = 3;
        this.label2.Text = "The file is executed each time a check fails.";
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(19, 95);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(295, 33);
        this.label1.TabIndex = 2;
        this.label1.Text = "Path to file that you want to execute when a check fails. (Ex, backup server ping" +
"\r\n)";
        // 
        // tExec
        // 
        this.tExec.Location = new System.Drawing.Point(22, 19);
        this.tExec.Name = "tExec";
        this.tExec.Size = new System.Drawing.Size(277, 20);
        this.tExec.TabIndex = 0;
        // 
        // btnExecute
        // 
        this.btnExecute.Location = new System.Drawing.Point(224, 45);
        this.btnExecute.Name = "btnExecute";
        this.btnExecute.Size = new System.Drawing.Size(75, 23);
        this.btnExecute.TabIndex = 1;
        this.btnExecute.Text = "Browse...";
        this.btnExecute.UseVisualStyleBackColor = true;
        this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.bTestSend);
        this.tabPage4.Controls.Add(this.label7);
        this.tabPage4.Controls.Add(this.groupBox3);
        this.tabPage4.Controls.Add(this.tBPassword);
        this.tabPage4.Controls.Add(this.label3);
        this.tabPage4.Controls.Add(this.label6);
        this.tabPage4.Controls.Add(this.tBEmailFrom);
        this.tabPage4.Controls.Add(this.tBUserName);
        this.tabPage4.Controls.Add(this.label5);
        this.tabPage4.Controls.Add(this.lEmailRecpt);
        this.tabPage4.Controls.Add(this.tbSMTPServer);
        this.tabPage4.Controls.Add(this.tBEmailTo);
        this.tabPage4.Location = new System.Drawing.Point(4, 22);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage4.Size = new System.Drawing.Size(383, 309);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Text = "Email";
        this.tabPage4.UseVisualStyleBackColor = true;
        // 
        // bTestSend
        // 
        this.bTestSend.Location = new System.Drawing.Point(262, 268);
        this.bTestSend.Name = "bTestSend";
        this.bTestSend.Size = new System.Drawing.Size(104, 24);
        this.bTestSend.TabIndex = 12;
        this.bTestSend.Text = "Test Send";
        this.bTestSend.UseVisualStyleBackColor = true;
        this.bTestSend.Click += new System.EventHandler(this.bTestSend_Click);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(55, 233);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(53, 13);
        this.label7.TabIndex = 11;
        this.label7.Text = "Password:";
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.rbEmailHotmail);
        this.groupBox3.Controls.Add(this.rbEmailOther);
        this.groupBox3.Controls.Add(this.rb_Gmail);
        this.groupBox3.Location = new System.Drawing.Point(14, 17);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(352, 51);
        this.groupBox3.TabIndex = 7;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Email Provider";
        // 
        // rbEmailHotmail
        // 
        this.rbEmailHotmail.AutoSize = true;
        this.rbEmailHotmail.Location = new System.Drawing.Point(246, 19);
        this.rbEmailHotmail.Name = "rbEmailHotmail";
        this.rbEmailHotmail.Size = new System.Drawing.Size(90, 17);
        this.rbEmailHotmail.TabIndex = 2;
        this.rbEmailHotmail.TabStop = true;
        this.rbEmailHotmail.Text = "Hotmail";
        this.rbEmailHotmail.UseVisualStyleBackColor = true;
        this.rbEmailHotmail.CheckedChanged += new System.EventHandler(this.rbEmailProvider_CheckedChanged);
        // 
        // rbEmailOther
        // 
        this.rbEmailOther.AutoSize = true;
        this.rbEmailOther.Location = new System.Drawing.Point(94, 19);
        this.rbEmailOther.Name = "rbEmailOther";
        this.rbEmailOther.Size = new System.Drawing.Size(132, 17);
        this.rbEmailOther.TabIndex = 1;
        this.rbEmailOther.TabStop = true;
        this.rbEmailOther.Text = "Other SMTP";
        this.rbEmailOther.UseVisualStyleBackColor = true;
        this.rbEmailOther.CheckedChanged += new System.EventHandler(this.rbEmailProvider_CheckedChanged);
        // 
        // rb_Gmail
        // 
        this.rb_Gmail.AutoSize = true;
        this.rb_Gmail.Location = new System.Drawing.Point(20, 19);
        this.rb_Gmail.Name = "rb_Gmail";
        this.rb_Gmail.Size = new System.Drawing.Size(55, 17);
        this.rb_Gmail.TabIndex = 0;
        this.rb_Gmail.TabStop = true;
        this.rb_Gmail.Text = "Gmail";
        this.rb_Gmail.UseVisualStyleBackColor = true;
        this.rb_Gmail.CheckedChanged += new System.EventHandler(this.rbEmailProvider_CheckedChanged);
        // 
        // tBPassword
        // 
        this.tBPassword.Location = new System.Drawing.Point(132, 233);
        this.tBPassword.Name = "tBPassword";
        this.tBPassword.PasswordChar = '●';
        this.tBPassword.Size = new System.Drawing.Size(191, 20);
        this.tBPassword.TabIndex = 10;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(55, 89);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(71, 13);
        this.label3.TabIndex = 3;
        this.label3.Text = "SMTP Server:";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(55, 207);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(55, 13);
        this.label6.TabIndex = 9;
        this.label6.Text = "User name:";
        // 
        // tBEmailFrom
        // 
        this.tBEmailFrom.Location = new System.Drawing.Point(132, 129);
        this.tBEmailFrom.Name = "tBEmailFrom";
        this.tBEmailFrom.Size = new System.Drawing.Size(191, 20);
        this.tBEmailFrom.TabIndex = 4;
        // 
        // tBUserName
        // 
        this.tBUserName.Location = new System.Drawing.Point(132, 207);
        this.tBUserName.Name = "tBUserName";
        this.tBUserName.Size = new System.Drawing.Size(191, 20);
        this.tBUserName.TabIndex = 8;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(55, 129);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(58, 13);
        this.label5.TabIndex = 5;
        this.label5.Text = "Email sender:";
        // 
        // lEmailRecpt
        // 
        this.lEmailRecpt.AutoSize = true;
        this.lEmailRecpt.Location = new System.Drawing.Point(55, 155);
        this.lEmailRecpt.Name = "lEmailRecpt";
        this.lEmailRecpt.Size = new System.Drawing.Size(48, 13);
        this.lEmailRecpt.TabIndex = 7;
        this.lEmailRecpt.Text = "Send to:";
        // 
        // tbSMTPServer
        // 
        this.tbSMTPServer.Location = new System.Drawing.Point(132, 89);
        this.tbSMTPServer.Name = "tbSMTPServer";
        this.tbSMTPServer.Size = new System.Drawing.Size(191, 20);
        this.tbSMTPServer.TabIndex = 2;
        // 
        // tBEmailTo
        // 
        this.tBEmailTo.Location = new System.Drawing.Point(132, 155);
        this.tBEmailTo.Name = "tBEmailTo";
        this.tBEmailTo.Size = new System.Drawing.Size(191, 20);
        this.tBEmailTo.TabIndex = 6;
        // 
        // tabPage5
        // 
        this.tabPage5.Controls.Add(this.panelSMS);
        this.tabPage5.Controls.Add(this.cbSMSProvider);
        this.tabPage5.Controls.Add(this.label8);
        this.tabPage5.Controls.Add(this.llEmailSetupInfo);
        this.tabPage5.Controls.Add(this.lSMSProvider);
        this.tabPage5.Controls.Add(this.lSMSNotice);
        this.tabPage5.Controls.Add(this.llMoreinfo);
        this.tabPage5.Controls.Add(this.cbSMS);
        this.tabPage5.Location = new System.Drawing.Point(4, 22);
        this.tabPage5.Name = "tabPage5";
        this.tabPage5.Size = new System.Drawing.Size(383, 309);
        this.tabPage5.TabIndex = 4;
        this.tabPage5.Text = "Email/SMS";
        this.tabPage5.UseVisualStyleBackColor = true;
        // 
        // panelSMS
        // 
        this.panelSMS.Location = new System.Drawing.Point(12, 90);
        this.panelSMS.Name = "panelSMS";
        this.panelSMS.Size = new System.Drawing.Size(356, 176);
        this.panelSMS.TabIndex = 16;
        // 
        // cbSMSProvider
        // 
        this.cbSMSProvider.FormattingEnabled = true;
        this.cbSMSProvider.Items.AddRange(new object[] {
        "Sprint",
        "Verizon"});
        this.cbSMSProvider.Location = new System.Drawing.Point(116, 63);
        this.cbSMSProvider.Name = "cbSMSProvider";
        this.cbSMSProvider.Size = new System.Drawing.Size(121, 21);
        this.cbSMSProvider.TabIndex = 15;
        this.cbSMSProvider.SelectedIndexChanged += new System.EventHandler(this.cbSMSProvider_SelectedIndexChanged);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(18, 24);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(271, 13);
        this.label8.TabIndex = 14;
        this.label8.Text = "To send an SMS instead of an email check the option below:";
        // 
        // llEmailSetupInfo
        // 
        this.llEmailSetupInfo.AutoSize = true;
        this.llEmailSetupInfo.Location = new System.Drawing.Point(295, 24);
        this.llEmailSetupInfo.Name = "llEmailSetupInfo";
        this.llEmailSetupInfo.Size = new System.Drawing.Size(73, 13);
        this.llEmailSetupInfo.TabIndex = 13;
        this.llEmailSetupInfo.TabStop = true;
        this.llEmailSetupInfo.Text = "More info";
        this.llEmailSetupInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmailSetupInfo_LinkClicked);
        // 
        // lSMSProvider
        // 
        this.lSMSProvider.AutoSize = true;
        this.lSMSProvider.Location = new System.Drawing.Point(18, 66);
        this.lSMSProvider.Name = "lSMSProvider";
        this.lSMSProvider.Size = new System.Drawing.Size(92, 13);
        this.lSMSProvider.TabIndex = 12;
        this.lSMSProvider.Text = "SMS provider:";
        // 
        // lSMSNotice
        // 
        this.lSMSNotice.Location = new System.Drawing.Point(20, 269);
        this.lSMSNotice.Name = "lSMSNotice";
        this.lSMSNotice.Size = new System.Drawing.Size(333, 29);
        this.lSMSNotice.TabIndex = 11;
        this.lSMSNotice.Text = "SMS alerts are not available in this version.";
        // 
        // llMoreinfo
        // 
        this.llMoreinfo.AutoSize = true;
        this.llMoreinfo.Location = new System.Drawing.Point(264, 66);
        this.llMoreinfo.Name = "llMoreinfo";
        this.llMoreinfo.Size = new System.Drawing.Size(55, 13);
        this.llMoreinfo.TabIndex = 10;
        this.llMoreinfo.TabStop = true;
        this.llMoreinfo.Text = "llMoreinfo";
        this.llMoreinfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMoreinfo_LinkClicked);
        // 
        // cbSMS
        // 
        this.cbSMS.AutoSize = true;
        this.cbSMS.Location = new System.Drawing.Point(21, 46);
        this.cbSMS.Name = "cbSMS";
        this.cbSMS.Size = new System.Drawing.Size(85, 17);
        this.cbSMS.TabIndex = 8;
        this.cbSMS.Text = "Enable alerts";
        this.cbSMS.UseVisualStyleBackColor = true;
        this.cbSMS.CheckedChanged += new System.EventHandler(this.cbSMS_CheckedChanged);
        // 
        // tabPage3
        // 
        this.tabPage3.Controls.Add(this.cbStartup);
        this.tabPage3.Location = new System.Drawing.Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(383, 309);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "Startup";
        this.tabPage3.UseVisualStyleBackColor = true;
        // 
        // cbStartup
        // 
        this.cbStartup.AutoSize = true;
        this.cbStartup.Location = new System.Drawing.Point(39, 66);
        this.cbStartup.Name = "cbStartup";
        this.cbStartup.Size = new System.Drawing.Size(258, 17);
        this.cbStartup.TabIndex = 0;
        this.cbStartup.Text = "Run Site Monitor at windows startup  [BETA: Not recomended]";
        this.cbStartup.UseVisualStyleBackColor = true;
        // 
        // openExecDialog
        // 
        this.openExecDialog.DefaultExt = ".exe";
        this.openExecDialog.Filter = "Executable Files (*.exe)|*.exe|All Files (*.*)|*.*";
        this.openExecDialog.ShowReadOnly = true;
        this.openExecDialog.Title = "Select the file to execute";
        // 
        // PreferencesForm
        // 
        this.AcceptButton = this.bOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.bCancel;
        this.ClientSize = new System.Drawing.Size(429, 403);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.bCancel);
        this.Controls.Add(this.bOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PreferencesForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Configuration";
        this.Load += new System.EventHandler(this.PreferencesForm_Load);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.tabPage4.ResumeLayout(false);
        this.tabPage4.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.tabPage5.ResumeLayout(false);
        this.tabPage5.PerformLayout();
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
}
