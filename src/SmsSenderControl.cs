/*
 * A second SMS settings panel with the same four fields, checked here in the order password,
 * username, API ID, recipient. It sends a fixed test text through SmsGatewayWithSender. It writes
 * the same smsUser and smsTo fields as SmsGatewayControl, so on a shared Preferences object
 * whichever panel saves last sets those values.
 */
using System;
using System.Windows.Forms;

public sealed partial class SmsSenderControl : System.Windows.Forms.UserControl
{
	public SmsSenderControl()
	{
		InitializeComponent();
	}

	private void buttonTestSMS_Click(object sender, EventArgs e)
	{
		string user		 = textSMSUser.Text;
		string pass		 = textSMSPass.Text;
		string apiid	 = textSMSAPIID.Text;
		string to		 = textSMSTo.Text;

		if(string.IsNullOrEmpty(pass))
		{
			MessageBox.Show(this, "Please enter your Clickatell Password.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(user))
		{
			MessageBox.Show(this, "Please enter your Clickatell Username.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(apiid))
		{
			MessageBox.Show(this, "Please enter your Clickatell API ID.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(to))
		{
			MessageBox.Show(this, "Please enter your Clickatell To Mobile Number.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Unlike the other panel, the test text names neither recipient nor version.
		string message	 = "SiteMonitor";
		bool success	 = false;
		try
		{
			// The cursor is reset in finally, so a throwing SendMessage does not leave the wait
			// cursor showing.
			this.Cursor		 = Cursors.WaitCursor;
			SmsGatewayWithSender	 gateway		 = new SmsGatewayWithSender();
			success			 = gateway.SendMessage(user, pass, apiid, to, message);
		}
		finally
		{
			this.Cursor		 = Cursors.Default;
		}
		if(success)
		{
			MessageBox.Show(this, "Test SMS was sent successfully.", "Test Sent");
		}
		else
		{
			MessageBox.Show(this, "Test SMS was not sent successfully.", "Test Sent");
		}
	}
	
	public void LoadPreferences(SiteMonitor.Preferences pref)
	{
		textSMSUser.Text		 = pref.smsUser;
		// The password and API ID are kept in smsRes1 and smsRes2 exactly as entered, unlike
		// smsPass, which goes through PasswordCipher.
		textSMSPass.Text		 = pref.smsRes1;
		textSMSAPIID.Text		 = pref.smsRes2;
		textSMSTo.Text			 = pref.smsTo;
	}
	public void SavePreferences(SiteMonitor.Preferences pref)
	{
		pref.smsUser			 = textSMSUser.Text;
		// The password is saved even when empty, so clearing the box clears the stored value.
		pref.smsRes1			 = textSMSPass.Text;
		pref.smsRes2			 = textSMSAPIID.Text;
		pref.smsTo				 = textSMSTo.Text;
	}
}
