using System.Net;

/// <summary>
/// The WebClient the SMS gateways send with.
/// </summary>
internal static class WebClientFactory
{
    public static WebClient oe()
    {
        return new WebClient();
    }
}
