/// <summary>
/// Holds a fixed major version as a number, a string and a year, plus a GUID string, all as
/// compile-time constants.
/// </summary>
internal static class Constants
{
    public const int MajorVersion = 26;
    public const string MajorVersionString = "26";
    public const int MajorVersionYear = 2020;
    public const string SBD_ACCOUNTS_MAIN_GUID = "{DAF725D1-AA29-4801-9FD8-A3C6E51B3B5A}";
}
