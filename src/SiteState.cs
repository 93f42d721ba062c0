/// <summary>
/// The result of one check of a site. MainForm shows OK, NoMatch and Failed with list images 1,
/// 2 and 3.
/// </summary>
public enum SiteState
{
    Failed = -1,
    OK = 1,
    NoMatch = 2
}
