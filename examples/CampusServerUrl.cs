using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Constants;

/// <summary>
/// The starts' one server setting: CAMPUS_SERVER_URL, when set, points the portal and the Node
/// API at that server (or its stand-in).
/// </summary>
internal static class CampusServerUrl
{
    public static void Apply()
    {
        var server = Environment.GetEnvironmentVariable("CAMPUS_SERVER_URL");
        if (!string.IsNullOrEmpty(server))
        {
            server = server.TrimEnd('/') + "/";
            ApiEndPointConstants.ServerBaseUrl = server;
            NodeApiConsts.restapi = server;
            NodeApiConsts.upload_url = server;
        }
    }
}
