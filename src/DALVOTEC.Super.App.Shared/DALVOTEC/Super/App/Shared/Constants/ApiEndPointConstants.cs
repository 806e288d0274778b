/*
 * Collects the relative paths of the portal's API and website calls, grouped by service, beside
 * one changeable base address, and adds an enum of device platforms.
 */
namespace DALVOTEC.Super.App.Shared.Constants
{
    /// <summary>
    /// Every path is relative and has no leading slash, while ServerBaseUrl ends with one, so
    /// joining the two by plain concatenation gives one separator: ServerBaseUrl + GetFeeInfo is
    /// the base followed directly by api/services/app/Fee/FeeInfo.
    /// </summary>
    public static class ApiEndPointConstants
    {
        /// <summary>
        /// The portal's address; a start or a test may point it elsewhere.
        /// </summary>
        public static string ServerBaseUrl = "https://portal.campushub.example/";

        /// <summary>
        /// These three authentication paths are all under TokenAuth and differ only in their final
        /// segment.
        /// </summary>
        public const string ErpUserAuthentication = "api/TokenAuth/Authenticate";
        public const string ErpUserAuthenticationClient = "api/TokenAuth/AuthenticateMobileClient";
        public const string ErpUserAuthenticationAll = "api/TokenAuth/AuthenticateIdServer";

        public const string IsTenantAvailable = "api/services/app/Account/IsTenantAvailable";

        public const string GetFeeInfo = "api/services/app/Fee/FeeInfo";

        /// <summary>
        /// PaymentProcess does not start with api/, unlike every other path here.
        /// </summary>
        public const string PaymentProcess = "Pay/ProcessRequest";
        public const string PaymentTransaction = "api/services/app/PGPayment/CreateTransaction";

        public const string GetStudentAttendance = "api/services/app/StudentAttendance/Get";

        public const string GetStudentProfile = "api/services/app/Student/GetProfile";
        public const string GetStudentDashboard = "api/services/app/Student/GetDashboardData";
        public const string GetDashboardBanner = "api/services/app/Student/GetBannerData";
        public const string GetMessages = "api/services/app/Communication/GetMessages";
        public const string GetNotifications = "api/services/app/Communication/GetNotifications";

        public const string SendResetCode = "api/services/app/ERPUser/SendPasswordResetCodeIdServer";
        public const string ResetPassword = "api/services/app/ERPUser/ResetPasswordCodeIdServer";
        public const string GetResetPasswordCode = "api/services/app/ERPUser/GetResetPasswordCode";
        public const string ResetPasswordAll = "api/services/app/ERPUser/ResetPasswordAll";
        public const string GetPeople = "api/services/app/ERPUser/GetPeople";
        public const string AuthenticateUser = "api/services/app/ERPUser/AuthenticateUser";

        public const string GetAlbums = "api/services/app/Website/GetAllAlbumWithDefaultImage";
        public const string GetAlbumImages = "api/services/app/Website/GetAlbumImages";
        public const string GetDownloads = "api/services/app/Website/GetDownloads";
        public const string GetDownloadFiles = "api/services/app/Website/GetDownloadAttachment";
        public const string GetMedia = "api/services/app/Website/GetMedias";
        public const string GetSlider = "api/services/app/Website/GetSliders";
        public const string GetBanner = "api/services/app/Website/GetBanners";
        public const string GetVideos = "api/services/app/Website/GetVideos";

        public const string RegisterDevice = "api/services/app/UserDevice/RegisterDevice";
        /// <summary>
        /// Ends at the controller segment with a trailing slash rather than naming an action.
        /// </summary>
        public const string DeRegisterDevice = "api/services/app/UserDevice/";
        public const string GetDevice = "api/services/app/UserDevice/RegisterDevice";

    }

    /// <summary>
    /// The members take the default values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum DeviceTypeEnum
    {
        Android,
        iOS,
        Windows
    }
}
