/*
 * Sends a message with one HTTP GET: characters held in resources are stripped from the phone
 * number, and the URL-encoded credentials, sender and message fill a stored URL format. WebClient
 * fetches the URL and discards the response. Any exception becomes a false result.
 */
using System;
using System.Net;
using System.Web;

public sealed class SmsGateway : SmsGatewayBase
{
    public SmsGateway()
    {
    }

    public bool SendMessage(string username, string password, string sender, string phoneNumber, string message)
    {
        string url;
        bool result;
        try
        {
            // Replace on a null phoneNumber throws, and the catch turns that into false.
            phoneNumber = phoneNumber.Replace(ResourceStrings.Get(1583427830), string.Empty);
            if (phoneNumber.IndexOf('+') >= 0)
            {
                phoneNumber = phoneNumber.Replace(ResourceStrings.Get(1583427838), string.Empty);
            }
            message = HttpUtility.UrlEncode(message);
            string format = ResourceStrings.Get(1583427692);
            object[] args = new object[5];
            args[0] = HttpUtility.UrlEncode(username);
            args[1] = HttpUtility.UrlEncode(password);
            args[2] = HttpUtility.UrlEncode(sender);
            args[3] = phoneNumber.Trim();
            args[4] = message;
            // Argument order fixes the placeholders: {0} username, {1} password, {2} sender, {3}
            // phone, {4} message.
            url = string.Format(format, args);
            using (WebClient client = new WebClient())
                client.DownloadString(url);
            result = true;
        }
        catch
        {
            result = false;
        }
        return result;
    }

    public string DisplayName()
    {
        return ResourceStrings.Get(1583418722);
    }

    public string Endpoint()
    {
        return ResourceStrings.Get(1583427586);
    }
}
