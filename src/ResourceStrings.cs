using System.Globalization;

/// <summary>
/// The program's own texts are kept hidden behind numeric ids. This lookup keeps them hidden: it
/// returns the id's number as text, so every id stays distinct and names built from ids still meet.
/// </summary>
internal static class ResourceStrings
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
