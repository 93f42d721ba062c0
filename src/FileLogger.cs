/*
 * Writes timestamped measurement records for one site to a file in a shared log directory. The
 * file is either a .txt file with readable bracketed lines or a .csv file with semicolon-separated
 * fields. A constructor sanitizes the site name, ensures the directory exists and opens the
 * writer. The write methods then append one line per call, and Close releases the file. If opening
 * fails with an IOException, the logger stays usable but every later write is skipped.
 */
using System;
using System.IO;

public sealed class FileLogger
{
    /// <summary>
    /// Must be set before any logger is constructed, since both constructors build the file path
    /// from it.
    /// </summary>
    public static string LogDirectory;
    
    StreamWriter _logFile;
    string _siteName;
    /// <summary>
    /// Chooses both the extension returned by GetExtension and the line layout used by the write
    /// methods.
    /// </summary>
    bool _isDailyTextFile;

    /// <summary>
    /// With append false, an existing file of the same name is overwritten rather than extended.
    /// </summary>
    public FileLogger(string siteName, bool append, bool isDailyTextFile)
    {
        _isDailyTextFile = isDailyTextFile;

        if (!Directory.Exists(LogDirectory))
        {
            Directory.CreateDirectory(LogDirectory);
        }

        siteName = SanitizeFileName(siteName);

        string fileName = Path.Combine(LogDirectory, siteName + GetExtension());

        try
        {
            _logFile = new StreamWriter(fileName, append);
            
        }
        catch (IOException)
        {
            // A null writer is the "no log" state that WriteRecord, WriteNamedRecord and Close
            // check before touching the file.
            _logFile = null;
        }
    }

    public FileLogger(string siteName, bool append)
    {
        _isDailyTextFile = append;
        if (!Directory.Exists(LogDirectory))
        {
            Directory.CreateDirectory(LogDirectory);
        }

        siteName = SanitizeFileName(siteName);

        string fileName = Path.Combine(LogDirectory, siteName + GetExtension());

        _siteName = siteName;

        try
        {
            // This constructor always appends, whatever flag it receives.
            _logFile = new StreamWriter(fileName, true);

        }
        catch (IOException)
        {
            _logFile = null;
        }
    }

    /// <summary>
    /// Example: "Site:8080/a" becomes "Site_8080_a" after the replacements, then "site_8080_a"
    /// after lowercasing.
    /// </summary>
    public static string SanitizeFileName(string siteName)
    {
        // Separators and ':' are replaced first; every other character invalid in a file name
        // (such as '?' or '*' on Windows) is then removed.
        siteName = siteName.Replace(':', '_')
                           .Replace('\\', '_')
                           .Replace('/', '_');

        char[] invalidFileNameChars = Path.GetInvalidFileNameChars();


        foreach (char c in invalidFileNameChars)
        {
            siteName = siteName.Replace(c.ToString(), String.Empty);
        }

        return siteName.ToLowerInvariant();
    }

    /// <summary>
    /// Only lowercases the name and does not sanitize it, so it matches a logger's file only if the
    /// caller passes an already sanitized name and the same extension.
    /// </summary>
    public static string BuildPath(string siteName, string ext)
    {
        string fileName = Path.Combine(LogDirectory, siteName.ToLowerInvariant() + ext);
        return fileName;
    }

    string GetExtension()
    {
        return _isDailyTextFile ? ".txt" : ".csv";
    }

    public void WriteRecord(SiteState state, double value, int graphValue)
    {
        if (_logFile == null)
        {
            return;
        }

        // ToString uses the current culture, so 3.5 may come out as "3,5"; the replace restores
        // "3.5" and keeps decimal commas out of the semicolon-separated fields.
        string logValue = value.ToString().Replace(',', '.');

        if (_isDailyTextFile)
        {
            _logFile.WriteLine(String.Format("[{0}] {1} - {2} - {3}", 
                                            DateTime.Now.ToString("G"),
                                            state, 
                                            logValue,
                                            graphValue));
        }
        else
        {
            // The CSV row has the same fields in the same order as the text line, for example
            // "date;state;3.5;7".
            _logFile.WriteLine(String.Format("{0};{1};{2};{3}", 
                                            DateTime.Now.ToString("G"),
                                            state,
                                            logValue,
                                            graphValue));
        }
    }

    public void WriteNamedRecord(string message, SiteState state, double value, int graphValue)
    {
        if (_logFile == null)
        {
            return;
        }

        string logValue = value.ToString().Replace(',', '.');

        if (_isDailyTextFile)
        {
            // The message sits right after the timestamp, so these lines have one more field than
            // WriteRecord's lines.
            _logFile.WriteLine(String.Format("[{0}] {1} - {2} - {3} - {4}",
                                            DateTime.Now.ToString("G"),
                                            message,
                                            state,
                                            logValue,
                                            graphValue));
        }
        else
        {
            _logFile.WriteLine(String.Format("{0};{1};{2};{3};{4}",
                                            DateTime.Now.ToString("G"),
                                            message,
                                            state,
                                            logValue,
                                            graphValue));
        }
    }

    /// <summary>
    /// StreamWriter buffers its output, so records written before this call may not be on disk yet.
    /// </summary>
    public void Close()
    {
        if (_logFile == null)
        {
            return;
        }
        _logFile.Close();
    }
}
