using DALVOTEC.Super.App.Shared.DataService.Constants;

namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    /// <summary>
    /// The portal's sign-in answer: the bearer token for the portal (AccessToken), the Node API's
    /// token, and the legacy login result. loginResult is the app's shape of that result and is
    /// filled on the client.
    /// </summary>
    public class AuthenticateResponseModel
    {
        public string AccessToken { get; set; }
        public string NodeJsToken { get; set; }
        public bool IsRequiredEmailAddress { get; set; }
        public OldUserLoginResult OldUserLoginResult { get; set; }
        public LoginResult loginResult { get; set; } = new LoginResult();
    }
}
