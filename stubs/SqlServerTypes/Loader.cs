// Stand-in for the SqlServerTypes loader file that the old Microsoft.SqlServer.Types package
// added to projects (the package version that is served has none). On Windows it loaded the
// native spatial libraries shipped under bin/SqlServerTypes; this host has no such libraries,
// so there is nothing to load.
namespace SqlServerTypes
{
    public static class Utilities
    {
        public static void LoadNativeAssemblies(string rootApplicationPath)
        {
        }
    }
}
