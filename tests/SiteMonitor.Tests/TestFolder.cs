/*
 * Gives each caller a new, uniquely named folder under the temp path, and reads private instance
 * fields by reflection so tests can reach a form's controls.
 */
using System;
using System.IO;
using System.Reflection;

static class TestFolder
{
    public static string Create()
    {
        string folder = Path.Combine(Path.GetTempPath(), "sitemonitor-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
