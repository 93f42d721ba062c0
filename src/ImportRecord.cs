using System;
using System.Data;
using System.Text;

/// <summary>
/// Plain holder for one imported item. Nothing is set here, so every field starts null or zero.
/// </summary>
internal sealed class ImportRecord
{
    public ImportSource Source;
    public string Title;
    public string Description;
    public StringBuilder Buffer;
    public TimeSpan Elapsed;
    public DataRow Row;
    public int Position;

    public ImportRecord()
    {
    }
}
