using System.Collections.Generic;

/// <summary>
/// Message texts of the preferences dialog, by key.
/// </summary>
internal static class Language
{
    /// <summary>
    /// "CheckYourSettings" ends with a newline, so text appended to it starts on its own line.
    /// </summary>
    static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
    {
        { "CheckEmailMsg", "The test message was sent. Check your mailbox." },
        { "CheckIntervalError", "The check interval must be a whole number of seconds." },
        { "CheckYourSettings", "The message could not be sent. Check your settings.\n" },
        { "ConfigError", "Configuration error" },
        { "FailsPerLogError", "The number of failures before an alert must be a whole number." },
        { "FileNotExist", "The program to run does not exist." },
        { "IncorrectEmailFrom", "The sender address is not valid." },
        { "IncorrectEmailTo", "The recipient address is not valid." },
        { "LogDirError", "The log folder does not exist." },
        { "NotEnoughPribilegesRegistry", "Not enough privileges to change the startup setting." },
        { "PassIsntBlank", "The password must not be blank." },
        { "SMTPServerBlank", "The SMTP server must not be blank." },
        { "Success", "Success" },
        { "TimeOutError", "The timeout must be a whole number of milliseconds." },
        { "TruncateLogError", "The truncate value must be a whole number." },
        { "UseroBlank", "The user name must not be blank." },
        { "error", "Error" }
    };

    public static string GetString(string key)
    {
        // There is no fallback: an unknown key throws KeyNotFoundException. Keys are
        // case-sensitive and must be used exactly as spelled here, so "error" and "Error" differ.
        return Strings[key];
    }
}
