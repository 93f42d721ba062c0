/*
 * Reports whether Windows considers the machine connected by calling wininet's
 * InternetGetConnectedState and discarding the returned connection flags.
 */
using System.Runtime.InteropServices;

public sealed class NetworkStatus
{
    [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
    private static extern bool InternetGetConnectedState(out int conn, int value);

    public NetworkStatus()
    {
    }

    public static bool IsConnected()
    {
        int conn;
        return InternetGetConnectedState(out conn, 0);
    }
}
