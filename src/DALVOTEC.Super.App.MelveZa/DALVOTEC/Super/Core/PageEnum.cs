/*
 * Lists the app's screens and web views as one enum whose members carry no explicit values.
 */
namespace DALVOTEC.Super.Core;

public enum PageEnum
{
    MenuPage,

    TenantSelectionPage,

    TenantSelectionAccoundAddPage,

    LoginAccoundAddPage,

    LoginPage,

    HomePage,

    ProfilePage,

    HelpPage,

    SettingsPage,

    AccountsPage,

    StudentAttendance,

    CircularPage,

    FeePaymentWebPage,

    StudentFeeSummary,

    ThemeSelectionPage,

    SwitchSessionPage,

    Widget,

    TeacherProfile,

    NotificationPage,

    WebViewPage,

    StudentDashboardPage,

    DashboardPage,

    PayFastView,

    CommonWebView,

    AboutApp,

    Messages,

    Notifications,

    ForgetPassword,
    WebGallery,
    WebGalleryDetails,
    WebMedia,
    WebDownloads,
    WebDownloadDetails,
    /// <summary>
    /// Numbers follow declaration order from zero, so new members added at the end leave existing
    /// values unchanged.
    /// </summary>
    WebVideos,
}
