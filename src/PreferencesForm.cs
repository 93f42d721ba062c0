/*
 * Shows the modal settings dialog and copies values between a Preferences object and its controls.
 * ShowPreferences is the entry point: it builds the form, fills the controls from p and shows the
 * dialog. Only when the dialog ends with OK does it write the edited values back into p and update
 * the per-user Run registry value. bOK_Click gates that OK result by checking that numeric fields
 * parse and that paths exist, while the change handlers keep dependent controls enabled, cleared
 * or swapped. SMS settings live in one of two cached provider controls hosted in panelSMS, chosen
 * by the index of cbSMSProvider.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using SiteMonitor;

public sealed partial class PreferencesForm : Form
{
    #region Private vars

    /// <summary>
    /// Gateway object for the provider selected in cbSMSProvider; a new instance replaces it on
    /// every index change, and it supplies the link text and the address opened by llMoreinfo.
    /// </summary>
    SmsGatewayBase curSMSSetup;
    /// <summary>
    /// Setup control for index 0, created on first selection and then reused, so its inputs survive
    /// switching back and forth between providers.
    /// </summary>
    SmsGatewayControl spSetup;
    /// <summary>
    /// Setup control for index 1, created the first time index 1 is selected; LoadPreferences and
    /// SavePreferences are only called on it when the index maps to it.
    /// </summary>
    SmsSenderControl verSetup;

    #endregion

    #region Constructor

    public PreferencesForm()
    {
        InitializeComponent();
        llMoreinfo.Visible = false;
        // Setting the index raises SelectedIndexChanged, which creates spSetup and puts it in
        // panelSMS, so spSetup is not null once the constructor returns.
        cbSMSProvider.SelectedIndex = 0;
    }

    #endregion

    #region Form events

    private void bBrowse_Click(object sender, EventArgs e)
    {
        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
        {
            tLOgDir.Text = folderBrowserDialog1.SelectedPath;
        }
    }

    private void bCancel_Click(object sender, EventArgs e)
    {
        // Closing with Cancel makes ShowDialog in ShowPreferences return Cancel, so p is left
        // untouched.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Checks run in order, and the first failure shows a localized message and returns, leaving
    /// the dialog open. Parsed numbers are discarded here because ShowPreferences parses them again
    /// and clamps them. An empty execute path passes, while a non-empty one must name an existing
    /// file.
    /// </summary>
    private void bOK_Click(object sender, EventArgs e)
    {
        int num = 0;

        // Validate config info before continuing
        if (!int.TryParse(tCheckInterval.Text, out num))
        {
            MessageBox.Show(this, Language.GetString("CheckIntervalError"), Language.GetString("ConfigError"));
            return;
        }
        if (!int.TryParse(tTimeOut.Text, out num))
        {
            MessageBox.Show(this, Language.GetString("TimeOutError"), Language.GetString("ConfigError"));
            return;
        }
        if (!int.TryParse(tFailsPerLog.Text, out num))
        {
            MessageBox.Show(this, Language.GetString("FailsPerLogError"), Language.GetString("ConfigError"));
            return;
        }
        if (!int.TryParse(tTruncate.Text, out num))
        {
            MessageBox.Show(this, Language.GetString("TruncateLogError"), Language.GetString("ConfigError"));
            return;
        }
        // An empty log folder fails here too, since Directory.Exists returns false for an empty
        // string.
        if (!Directory.Exists(tLOgDir.Text))
        {
            MessageBox.Show(this, Language.GetString("LogDirError"), Language.GetString("ConfigError"));
            return;
        }
        if (!string.IsNullOrEmpty(tExec.Text) && !File.Exists(tExec.Text))
        {
            MessageBox.Show(this, Language.GetString("FileNotExist"), Language.GetString("ConfigError"));
            return;
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Returns true only when the user closed with OK; p is passed by ref and its fields are
    /// overwritten in place on that path. With enableSMS false the SMS checkbox is forced off, so
    /// SMS is saved as disabled; topMost is copied to the form.
    /// </summary>
    public static bool ShowPreferences(ref Preferences p, bool enableSMS, bool topMost)
    {
        bool tbool = false;
        PreferencesForm pd = new PreferencesForm();
        pd.TopMost = topMost;
        pd.tCheckInterval.Text = p.checkInterval.ToString();
        pd.tTimeOut.Text = p.timeout.ToString();
        pd.tLOgDir.Text = p.logFolder;
        pd.cbIndividualLogs.Checked = p.individualLog;
        pd.cbCheckForUpdates.Checked = p.checkUpdates;
        pd.cbSSL3.Checked = p.ssl3;
        // The radio button is set before the text boxes because its CheckedChanged handler clears
        // the SMTP server, user name and password; the values from p written below replace
        // whatever the handler set, including the Hotmail server name.
        if (p.emailporto == (int)EmailType.GMAIL)
        {
            pd.rb_Gmail.Checked = true;
        }
        else if (p.emailporto == (int)EmailType.OTHER)
        {
            pd.rbEmailOther.Checked = true;
        }
        else if (p.emailporto == (int)EmailType.HOTMAIL)
        {
            pd.rbEmailHotmail.Checked = true;
        }
        pd.tBEmailFrom.Text = p.emailAddrFrom;
        pd.tBEmailTo.Text = p.emailAddrTo;
        pd.tbSMTPServer.Text = p.smtpServer;
        pd.tExec.Text = p.exec;
        // A stored path checks cbExecute, whose handler enables tExec; an empty one leaves the box
        // unchecked and disables tExec directly.
        if (pd.tExec.Text != string.Empty)
        {
            pd.cbExecute.Checked = true;
        }
        else
        {
            pd.tExec.Enabled = false;
        }
        pd.tFailsPerLog.Text = p.failureAfter.ToString();
        pd.tTruncate.Text = p.truncate.ToString();
        pd.cbCSVLogs.Checked = p.csvLogs;
        pd.cbFailBeep.Checked = p.beepFailure;
        pd.tBUserName.Text = p.emailuser;
        // The stored password is kept encrypted and only decrypted for display; an empty value
        // leaves the box blank.
        if (p.emailpass != string.Empty)
        {
            pd.tBPassword.Text = PasswordCipher.Decrypt(p.emailpass, ResourceStrings.Get(1583420798));
        }

        // SMS
        pd.cbSMS.Checked = p.sms;
        // Provider 1 is index 0 (Sprint); every other value is index 1 (Verizon), as MainForm
        // sends with SmsGatewayWithSender for any provider but 1.
        pd.cbSMSProvider.SelectedIndex = p.smsProvider == 1 ? 0 : 1;
        // Called directly because setting Checked only raises CheckedChanged when the value
        // changes; this syncs panelSMS with cbSMS and re-runs the provider switch.
        pd.cbSMS_CheckedChanged(null, null);
        // Provider 1 maps to index 0, whose handler created spSetup in the constructor; any other
        // value selected index 1, which created verSetup, so the control loaded here exists.
        if (p.smsProvider == 1)
        {
            pd.spSetup.LoadPreferences(p);
        }
        else
        {
            pd.verSetup.LoadPreferences(p);
        }

        // Without SMS support the panel and checkbox are disabled and unchecked, and the notice
        // label stays visible; otherwise the notice is hidden and the panel state is recomputed.
        if (!enableSMS)
        {
            pd.panelSMS.Enabled = false;
            pd.cbSMS.Checked = false;
            pd.cbSMS.Enabled = false;
        }
        else
        {
            pd.lSMSNotice.Visible = false;
            pd.cbSMS_CheckedChanged(null, null);
        }
        

        if (pd.ShowDialog() == DialogResult.OK)
        {
            // bOK_Click already proved that these fields parse. For example, an interval of 1 or
            // -5 is stored as 2 and a timeout of 5000 as 10000, while larger values pass through
            // unchanged; the designer limits typed interval input to three characters.
            p.checkInterval = Convert.ToInt32(pd.tCheckInterval.Text);
            if (p.checkInterval <= 2)
            {
                p.checkInterval = 2;
            }
            p.timeout = Convert.ToInt32(pd.tTimeOut.Text);
            if (p.timeout < 10000)
            {
                p.timeout = 10000;
            }
            p.ssl3 = pd.cbSSL3.Checked;
            p.checkUpdates = pd.cbCheckForUpdates.Checked;
            p.individualLog = pd.cbIndividualLogs.Checked;
            p.logFolder = pd.tLOgDir.Text;
            p.emailAddrFrom = pd.tBEmailFrom.Text;
            p.emailAddrTo = pd.tBEmailTo.Text;
            p.smtpServer = pd.tbSMTPServer.Text;
            p.emailuser = pd.tBUserName.Text;
            // A blank password box keeps the previously stored encrypted password instead of
            // erasing it, including the Gmail case, where the provider handler blanks the box.
            if (!string.IsNullOrEmpty(pd.tBPassword.Text))
            {
                p.emailpass = PasswordCipher.Encrypt(pd.tBPassword.Text, ResourceStrings.Get(1583420798));
            }
            // When cbExecute was unchecked, its handler has already emptied tExec, so an empty
            // path is stored.
            p.exec = pd.tExec.Text.Trim();
            p.failureAfter = Convert.ToInt32(pd.tFailsPerLog.Text);
            p.truncate = Convert.ToInt32(pd.tTruncate.Text);
            p.csvLogs = pd.cbCSVLogs.Checked;
            p.beepFailure = pd.cbFailBeep.Checked;

            // If no radio button is checked, emailporto keeps its old value.
            if (pd.rb_Gmail.Checked)
            {
                p.emailporto = (int)EmailType.GMAIL;
            }
            else if (pd.rbEmailOther.Checked)
            {
                p.emailporto = (int)EmailType.OTHER;
            }
            else if (pd.rbEmailHotmail.Checked)
            {
                p.emailporto = (int)EmailType.HOTMAIL;
            }

            // SMS
            p.sms = pd.cbSMS.Checked;
            // Inverse of the load mapping: index 0 saves 1 and index 1 saves 2, so a stored
            // provider of, say, 5 loads as index 1 and comes back as 2.
            p.smsProvider = (pd.cbSMSProvider.SelectedIndex + 1);
            if (p.smsProvider == 1)
            {
                pd.spSetup.SavePreferences(p);
            }
            else
            {
                pd.verSetup.SavePreferences(p);
            }

            // The Run key only changes when the checkbox disagrees with the registry. The value is
            // written, holding the executable path with a -h argument, when the box is checked and
            // the value is absent, and it is deleted when the box is unchecked and the value is
            // present. A SecurityException is reported but still counts as a successful save.
            try
            {
                RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (rkApp.GetValue("SiteMonitor") == null)
                {
                    // The value doesn't exist, the application is not set to run at startup
                    if (pd.cbStartup.Checked)
                    {
                        // Add the value in the registry so that the application runs at startup
                        rkApp.SetValue("SiteMonitor", Application.ExecutablePath + " -h");
                    }
                }
                else
                {
                    // The value exists, the application is set to run at startup
                    if (!pd.cbStartup.Checked)
                    {   // Remove the value from the registry so that the application doesn't start
                        rkApp.DeleteValue("SiteMonitor", false);
                    }
                }
                rkApp.Close();
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show(pd, Language.GetString("NotEnoughPribilegesRegistry"), "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tbool = true;

        }
        // Disposal happens on both paths, after every control value has been read.
        pd.Dispose();
        return tbool;
    }

    #endregion

    private void btnExecute_Click(object sender, EventArgs e)
    {
        if (openExecDialog.ShowDialog() == DialogResult.OK)
        {
            tExec.Text = openExecDialog.FileName;
        }
    }

    /// <summary>
    /// Seeds cbStartup from the per-user Run key, opened read-only, so the checkbox reflects the
    /// registry rather than any value in Preferences.
    /// </summary>
    private void PreferencesForm_Load(object sender, EventArgs e)
    {
        // Check if SiteMonitor is already set to run at startup
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false);

        if (rkApp.GetValue("SiteMonitor") == null)
        {   // The value doesn't exist, make sure that the checkbox is not checked
            cbStartup.Checked = false;
        }
        else
        {
            // The value exists
            cbStartup.Checked = true;
        }
        rkApp.Close();
    }

    /// <summary>
    /// The radio button for the email provider changed so we will change accordingly some things
    /// </summary>
    private void rbEmailProvider_CheckedChanged(object sender, EventArgs e)
    {
        // Whichever button is checked decides the state. Gmail leaves sender and server editable
        // but disables credentials; Other enables everything; Hotmail disables sender and server
        // and fills the server with the Live SMTP address. Every branch blanks the credential
        // fields so values typed under one provider do not carry over.
        if (rb_Gmail.Checked)
        {
            ///////////
            // Gmail //
            ///////////
            tBEmailFrom.Enabled = true;
            tbSMTPServer.Enabled = true;
            tBPassword.Enabled = false;
            tBUserName.Enabled = false;

            tBPassword.Text = string.Empty;
            tBUserName.Text = string.Empty;
            tbSMTPServer.Text = string.Empty;
        }
        else if (rbEmailOther.Checked)
        {
            ///////////////////
            //  Other email  //
            ///////////////////
            tBEmailFrom.Enabled = true;
            tbSMTPServer.Enabled = true;
            tBPassword.Enabled = true;
            tBUserName.Enabled = true;
            tBPassword.Text = string.Empty;
            tBUserName.Text = string.Empty;
            tbSMTPServer.Text = string.Empty;
        }
        else if (rbEmailHotmail.Checked)
        {
            ///////////////////////
            //   Hotmail/Live    //
            ///////////////////////

            tBEmailFrom.Enabled = false;
            tbSMTPServer.Enabled = false;
            tBPassword.Enabled = true;
            tBUserName.Enabled = true;

            tBEmailFrom.Text = string.Empty;
            tbSMTPServer.Text = LiveMailNotifier.LiveSmtpServer;
            tBPassword.Text = string.Empty;
            tBUserName.Text = string.Empty;

        }
    }

    /// <summary>
    /// Button test has been clicked, check if send email works
    /// </summary>
    private void bTestSend_Click(object sender, EventArgs e)
    {
        // B1: Check destination address validation
        // B2: Check from address if GMail or other is selected
        // B3: Check smtp server is not empty if GMAIL or OTHER is selected
        // B4: Check username and password not empty if OTHER or HOTMAIL is selected
        EmailType smtputype = EmailType.GMAIL;
        // If no radio button is checked, the test falls back to GMAIL.
        if (rb_Gmail.Checked)
        {
            smtputype = EmailType.GMAIL;
        }
        else if (rbEmailOther.Checked)
        {
            smtputype = EmailType.OTHER;
        }
        else if (rbEmailHotmail.Checked)
        {
            smtputype = EmailType.HOTMAIL;
        }
        string subject = "Site Monitor Alert (Test mail)";
        string toaddress = tBEmailTo.Text;

        string fromaddress = tBEmailFrom.Text;
        string smtpserver = tbSMTPServer.Text;

        string username = tBUserName.Text;
        string password = tBPassword.Text;

        if (!EmailNotifier.ValidateAddress(toaddress)) // B1
        {
            MessageBox.Show(this, Language.GetString("IncorrectEmailTo"), Language.GetString("ConfigError"));
            return;
        }
        // Hotmail skips the sender check because the provider handler disables and blanks its
        // sender box.
        if (smtputype != EmailType.HOTMAIL)
        {
            if (!EmailNotifier.ValidateAddress(fromaddress)) // B2
            {
                MessageBox.Show(this, Language.GetString("IncorrectEmailFrom"), Language.GetString("ConfigError"));
                return;
            }
        }
        
        // Send failures are turned into exceptions carrying the Err text, so a single catch block
        // reports them appended to the CheckYourSettings message.
        try
        {
            string Err;

            switch (smtputype)
            {
                case EmailType.GMAIL:
                    if (string.IsNullOrEmpty(smtpserver)) // B3
                    {
                        MessageBox.Show(this, Language.GetString("SMTPServerBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    // The GMAIL branch uses the overload without user name and password.
                    if (!EmailNotifier.SendEmail(subject, smtpserver, toaddress, fromaddress, out Err))
                    {
                        throw new Exception(Err);
                    }
                    break;

                case EmailType.OTHER:
                    if (string.IsNullOrEmpty(smtpserver)) // B3
                    {
                        MessageBox.Show(this, Language.GetString("SMTPServerBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    if (string.IsNullOrEmpty(username)) // B4
                    {
                        MessageBox.Show(this, Language.GetString("UseroBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    if (string.IsNullOrEmpty(password)) // B4
                    {
                        MessageBox.Show(this, Language.GetString("PassIsntBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    if (!EmailNotifier.SendEmail(subject, smtpserver, toaddress, fromaddress, username, password, out Err))
                    {
                        throw new Exception(Err);
                    }
                    break;

                case EmailType.HOTMAIL:
                    if (string.IsNullOrEmpty(username)) // B4
                    {
                        MessageBox.Show(this, Language.GetString("UseroBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    if (string.IsNullOrEmpty(password)) // B4
                    {
                        MessageBox.Show(this, Language.GetString("PassIsntBlank"), Language.GetString("ConfigError"));
                        return;
                    }
                    // Hotmail sends through LiveMailNotifier with the user name as the account,
                    // taking no server or sender from the form.
                    if (!LiveMailNotifier.SendLiveMail(username, password, toaddress, "This is a test message from Site Monitor.", subject, out Err))
                    {
                        throw new Exception(Err);
                    }
                    break;
            }

            
            MessageBox.Show(this, Language.GetString("CheckEmailMsg"), Language.GetString("Success"), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        catch (Exception ex)
        {
            MessageBox.Show(this, Language.GetString("CheckYourSettings") + ex.Message, Language.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void cbExecute_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking clears the path, so the saved exec becomes empty and bOK_Click skips the file
        // check.
        if (cbExecute.Checked)
        {
            tExec.Enabled = true;
        }
        else
        {
            tExec.Enabled = false;
            tExec.Text = string.Empty;
        }
    }

    private void cbSMS_CheckedChanged(object sender, EventArgs e)
    {
        // Also called from ShowPreferences with null arguments; the provider handler it forwards
        // them to does not read them.
        if (cbSMS.Checked)
        {
            panelSMS.Enabled = true;
        }
        else
        {
            panelSMS.Enabled = false;
        }

        // SMS Provider might have changed
        cbSMSProvider_SelectedIndexChanged(sender, e);
    }

    private void llMoreinfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Opens whatever Endpoint returns for the current gateway through the shell.
        System.Diagnostics.Process.Start(curSMSSetup.Endpoint());
    }

    private void llEmailSetupInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Appends the selected provider index to the documentation address as the doc parameter.
        System.Diagnostics.Process.Start("http://docs.example/document?SiteMonitorSMSAlerts&doc=" + cbSMSProvider.SelectedIndex.ToString());
    }

    private void cbSMSProvider_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The panel is emptied first so that only the selected provider's control is hosted; the
        // removed control stays referenced by its field for reuse.
        panelSMS.Controls.Clear();

        if (cbSMSProvider.SelectedIndex == 0)
        {
            // Sprint
            this.curSMSSetup = new SmsGateway();
            if (spSetup == null)
                spSetup = new SmsGatewayControl();
            
            panelSMS.Controls.Add(spSetup);

            llMoreinfo.Text = this.curSMSSetup.DisplayName();
        }
        else if (cbSMSProvider.SelectedIndex == 1)
        {
            // Verizon
            this.curSMSSetup = new SmsGatewayWithSender();
            if (verSetup == null)
                verSetup = new SmsSenderControl();

            panelSMS.Controls.Add(verSetup);

            llMoreinfo.Text = this.curSMSSetup.DisplayName();

        }
        else
        {
            // An index other than 0 or 1, such as -1 with no selection, hides the link and leaves
            // the panel empty.
            llMoreinfo.Visible = false;
            return;
        }
    }
}
