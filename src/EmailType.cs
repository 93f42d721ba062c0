/// <summary>
/// How alerts are mailed, by Preferences.emailporto's codes. The alert and the preferences dialog
/// name the same codes differently.
/// </summary>
public enum EmailType
{
    /// <summary>SMTP without credentials: server and sender address.</summary>
    Unauthenticated_SMTP = 0,
    GMAIL = 0,
    /// <summary>SMTP with the user's credentials.</summary>
    Authenticated_SMTP = 1,
    OTHER = 1,
    /// <summary>User and password on the provider's own server.</summary>
    Yahoo = 2,
    HOTMAIL = 2
}
