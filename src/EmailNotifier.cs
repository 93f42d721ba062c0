using System;
using System.Net;
using System.Net.Mail;

/// <summary>
/// Sends alert and test mails through an SMTP server. The text is the body, and its first line the
/// subject. Failures return false with the error text.
/// </summary>
internal static class EmailNotifier
{
    public static bool SendEmail(string text, string server, string to, string from, out string error)
    {
        // The whole text is passed as both subject and body; Send keeps only its first line for
        // the subject. This overload uses port 25 without SSL or credentials.
        return Send(text, text, server, 25, false, to, from, null, out error);
    }

    public static bool SendEmail(string text, string server, string to, string from, string user, string password, out string error)
    {
        return Send(text, text, server, 25, false, to, from, new NetworkCredential(user, password), out error);
    }

    public static bool ValidateAddress(string address)
    {
        try
        {
            // Any exception from parsing, whatever its type, counts as an invalid address.
            new MailAddress(address);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    internal static bool Send(string subject, string body, string server, int port, bool ssl, string to, string from,
                              NetworkCredential credentials, out string error)
    {
        try
        {
            // The subject is the text up to the first CR or LF, so "Down\r\nDetails" gives "Down",
            // and a text starting with a line break gives an empty subject.
            using (MailMessage message = new MailMessage(from, to, subject.Split('\r', '\n')[0], body))
            using (SmtpClient client = new SmtpClient(server, port))
            {
                client.EnableSsl = ssl;
                client.Credentials = credentials;
                client.Send(message);
            }
        }
        catch (Exception ex)
        {
            // Any exception, including a malformed address rejected while building the message,
            // ends as false with its message text.
            error = ex.Message;
            return false;
        }
        error = null;
        return true;
    }
}
