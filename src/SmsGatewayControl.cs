/*
 * A settings panel for an SMS gateway account that moves username, password, API ID and recipient
 * between its text boxes and SiteMonitor.Preferences. It also sends a test message through
 * SmsGateway. Only the password is stored encrypted, through PasswordCipher with a key from
 * ResourceStrings.
 */
using System;
using System.Windows.Forms;

public sealed partial class SmsGatewayControl : System.Windows.Forms.UserControl
{
	public SmsGatewayControl()
	{
		InitializeComponent();
	}
	       
	private void buttonTestSMS_Click(object sender, EventArgs e)
	{
		string user		 = textSMSUser.Text;
		string pass		 = textSMSPass.Text;
		string apiid	 = textSMSAPIID.Text;
		string to		 = textSMSTo.Text;

		// The fields are checked in the order API ID, username, password, recipient. Each click
		// stops at the first empty field, so only one prompt shows.
		if(string.IsNullOrEmpty(apiid))
		{
			MessageBox.Show(this, "Please enter your SMSCenter API ID.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(user))
		{
			MessageBox.Show(this, "Please enter your SMSCenter Username.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(pass))
		{
			MessageBox.Show(this, "Please enter your SMSCenter Password.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		if(string.IsNullOrEmpty(to))
		{
			MessageBox.Show(this, "Please enter your SMSCenter To Number.", "SiteMonitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return; 
		}
		string message	 = string.Format("SiteMonitor 1.0.0 SMS Message Test to '{0}'", to);
		bool success	 = false;
		try
		{
			// The finally block restores the cursor even if SendMessage throws. The exception
			// still leaves the handler.
			this.Cursor		 = Cursors.WaitCursor;
			SmsGateway		 gateway		 = new SmsGateway();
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
		// Decryption is skipped when no password is stored, so the box keeps its current text.
		if(pref.smsPass != string.Empty)
		{
			// The key must match the one SavePreferences uses, or the stored value will not
			// decrypt back to the entered password.
			textSMSPass.Text	 = PasswordCipher.Decrypt(pref.smsPass,ResourceStrings.Get(1583420798));
		}
		textSMSAPIID.Text		 = pref.smsAPIID;
		textSMSTo.Text			 = pref.smsTo;
	}
	public void SavePreferences(SiteMonitor.Preferences pref)
	{
		pref.smsUser			 = textSMSUser.Text;
		// An empty box keeps the previously saved encrypted password, so clearing the field does
		// not erase it.
		if(!string.IsNullOrEmpty(textSMSPass.Text))
		{
			pref.smsPass		 = PasswordCipher.Encrypt(textSMSPass.Text,ResourceStrings.Get(1583420798));
		}
		pref.smsAPIID			 = textSMSAPIID.Text;
		pref.smsTo				 = textSMSTo.Text;
	}
}
