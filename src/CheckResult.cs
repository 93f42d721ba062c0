using System;
using System.Globalization;

/// <summary>
/// One logged result as the chart reads it back from a FileLogger line. An unknown state stays 0,
/// which the chart leaves as an empty column, and an unreadable time stays 0 ms.
/// </summary>
internal sealed class CheckResult
{
    public SiteState state;
    public double respTimeMillis;

    public CheckResult(DateTime time, string state, string responseMillis)
    {
        Enum.TryParse(state, out this.state);
        double.TryParse(responseMillis, NumberStyles.Float, CultureInfo.InvariantCulture, out respTimeMillis);
    }

    /// <summary>
    /// Reads a time as FileLogger writes it ("G" in the current culture).
    /// </summary>
    public static bool TryParse(string text, out DateTime time)
    {
        return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out time);
    }
}
