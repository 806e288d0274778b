/*
 * Groups the credentials, captcha, two-factor and OAuth client values of one sign-in as plain
 * settable properties, with no logic of their own.
 */
namespace DALVOTEC.Super.App.Shared.DataService.Models
{
    /// <summary>
    /// Body of the portal's TokenAuth sign-in calls.
    /// </summary>
    public class AuthenticateRequestModel
    {
        public string UserNameOrEmailAddress { get; set; }
        public string Password { get; set; }
        public string CaptchaResponse { get; set; }
        public string ReturnUrl { get; set; }
        public string TwoFactorRememberClientToken { get; set; }
        public string TwoFactorVerificationCode { get; set; }
        public string Client_id { get; set; }
        public string Client_secret { get; set; }
        public string Scope { get; set; }
        public string RequiredEmailAddress { get; set; }
        public string MobileNo { get; set; }
        public bool RememberClient { get; set; }
        public bool SingleSignIn { get; set; }
        public bool RememberMe { get; set; }
        public bool IsRequiredEmailAddress { get; set; }
        /// <summary>
        /// A plain int, so an unset user type is sent as 0, which matches none of UserTypeEnum's
        /// ids 1 to 3; TenantId below is nullable instead.
        /// </summary>
        public int UserTypeId { get; set; }
        public int? TenantId { get; set; }
    }
}
