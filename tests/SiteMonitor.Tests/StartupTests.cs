/*
 * Checks what the application reads and writes at startup and when sending alerts: the sites list
 * and log folder set up by MainForm, default alert flags, how the two SMS controls store
 * passwords, and the outcome of sending SMS and e-mail. Each test uses its own folder from
 * TestFolder.Create or no files at all. Private text boxes are set through reflection before
 * SavePreferences copies them into a Preferences object.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SiteMonitor;
using Xunit;

public class StartupTests
{
    [Fact]
    public void MainFormListsTheSitesFromTheDataFile()
    {
        string folder = TestFolder.Create();
        // sites.xml is read from the test's working folder and copied in under the name MainForm
        // looks for.
        File.Copy("sites.xml", Path.Combine(folder, MainForm.SitesFileName));
        using (MainForm form = new MainForm(folder, false))
        {
            ListView list = TestFolder.Field<ListView>(form, "_listView");
            Assert.Single(list.Items);
            Assert.Equal("1", list.Items[0].Tag);
            Assert.Equal("Local web server", list.Items[0].SubItems[1].Text);
            // Building the form also points the static log folder at a logs folder inside the data
            // folder.
            Assert.Equal(Path.Combine(folder, "logs"), FileLogger.LogDirectory);
        }
    }

    [Fact]
    public void AlertColumnsMissingFromTheFileReadAsFalse()
    {
        string file = Path.Combine(TestFolder.Create(), "sites.xml");
        File.WriteAllText(file, "<Sites><Site><LISTING_ID>7</LISTING_ID><URL>http://localhost/</URL></Site></Sites>");
        var row = MainForm.LoadSites(file).Tables[0].Rows[0];
        // The unboxing cast would throw on DBNull, so LoadSites must fill the absent alert columns
        // with false.
        Assert.False((bool)row[ResourceStrings.Get(1583422050)]);
        Assert.False((bool)row[ResourceStrings.Get(1583422078)]);
    }

    [Fact]
    public void SmsPasswordSavedByTheControlIsReadWithMainFormsKey()
    {
        Preferences prefs = new Preferences();
        using (SmsGatewayControl control = new SmsGatewayControl())
        {
            TestFolder.Field<TextBox>(control, "textSMSPass").Text = "s3cret";
            control.SavePreferences(prefs);
        }
        // The stored value differs from the typed text, yet decrypts with the shared key.
        Assert.NotEqual("s3cret", prefs.smsPass);
        Assert.Equal("s3cret", PasswordCipher.Decrypt(prefs.smsPass, ResourceStrings.Get(1583420798)));
    }

    [Fact]
    public void PasswordNeverStoredIsReadAsEmptyWithMainFormsKey()
    {
        Preferences prefs = new Preferences();
        using (SmsSenderControl control = new SmsSenderControl())
        {
            TestFolder.Field<TextBox>(control, "textSMSPass").Text = "s3cret";
            control.SavePreferences(prefs);
        }
        // This control leaves both passwords as values that decrypt to an empty string, even
        // though a password was typed.
        Assert.Equal("", PasswordCipher.Decrypt(prefs.smsPass, ResourceStrings.Get(1583420798)));
        Assert.Equal("", PasswordCipher.Decrypt(prefs.emailpass, ResourceStrings.Get(1583420798)));
    }

    [Fact]
    public void SmsSendEndsFalseBecauseTheGatewayAddressIsHidden()
    {
        Assert.False(new SmsGateway().SendMessage("user", "pass", "id", "+1 555 0100", "text"));
        Assert.False(new SmsGatewayWithSender().SendMessage("user", "pass", "id", "+1 555 0100", "text"));
    }

    [Fact]
    public void EmailToAnUnreachableServerFailsWithItsError()
    {
        string error;
        // The .invalid top-level domain is reserved and never resolves, so sending fails and the
        // error text comes back through the out parameter.
        Assert.False(EmailNotifier.SendEmail("alert", "localhost.invalid", "to@example.org", "from@example.org", out error));
        Assert.False(string.IsNullOrEmpty(error));
        Assert.False(EmailNotifier.ValidateAddress("not an address"));
        Assert.True(EmailNotifier.ValidateAddress("to@example.org"));
    }
}
