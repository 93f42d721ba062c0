using System;
using System.Data;
using System.Text;

/// <summary>
/// What the worker reports for one check of a site (Key is its LISTING_ID), or, with a blank Key,
/// a network warning in Message. Nothing is set here, so every field starts null or zero.
/// </summary>
internal sealed class CheckReport
{
    public SiteState State;
    public string Key;
    public string Description;
    public StringBuilder Message;
    public TimeSpan Elapsed;
    public DataRow Row;
    public int Position;

    public CheckReport()
    {
    }
}
