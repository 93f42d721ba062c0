using System.Net;

/// <summary>
/// Provider 2 (Hotmail/Live): the user's own account on the provider's server, over SSL.
/// </summary>
internal static class LiveMailNotifier
{
    internal const string LiveSmtpServer = "SMTP.LIVE.COM";

    public static bool SendLiveMail(string user, string password, string to, string body, string subject, out string error)
    {
        return EmailNotifier.Send(subject, body, LiveSmtpServer, 587, true, to, user,
                                  new NetworkCredential(user, password), out error);
    }
}
