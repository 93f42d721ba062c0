/*
 * Sends a message by filling a stored URL format with the URL-encoded credentials, sender and
 * message, an extra stored value and the trimmed phone number. It then fetches the URL with
 * WebClient and ignores the response. It returns true only when no exception occurs, and every
 * failure, including a null phone number, gives false.
 */
using System;
using System.Net;
using System.Web;

public sealed class SmsGatewayWithSender : SmsGatewayBase
{
    public SmsGatewayWithSender()
    {
    }

    public bool SendMessage(string username, string password, string sender, string phoneNumber, string message)
    {
        string url;
        bool result;
        try
        {
            phoneNumber = phoneNumber.Replace(ResourceStrings.Get(1583427830), string.Empty);
            if (phoneNumber.IndexOf('+') >= 0)
            {
                phoneNumber = phoneNumber.Replace(ResourceStrings.Get(1583427838), string.Empty);
            }
            message = HttpUtility.UrlEncode(message);
            string format = ResourceStrings.Get(1583427814);
            object[] args = new object[6];
            args[0] = HttpUtility.UrlEncode(username);
            args[1] = HttpUtility.UrlEncode(password);
            args[2] = HttpUtility.UrlEncode(sender);
            args[3] = message;
            args[4] = ResourceStrings.Get(1583420709);
            args[5] = phoneNumber.Trim();
            // Placeholder order differs from SmsGateway: {3} is the message, {4} the stored value
            // and {5} the phone number.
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
        return ResourceStrings.Get(1583418707);
    }

    public string Endpoint()
    {
        return ResourceStrings.Get(1583427724);
    }
}
