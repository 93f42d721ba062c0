/// <summary>
/// How alerts are mailed, by Preferences.emailporto's codes, named as the preferences dialog's
/// radio buttons name them.
/// </summary>
public enum EmailType
{
    /// <summary>SMTP without credentials: server and sender address.</summary>
    GMAIL = 0,
    /// <summary>SMTP with the user's credentials.</summary>
    OTHER = 1,
    /// <summary>User and password on the provider's own server.</summary>
    HOTMAIL = 2
}
