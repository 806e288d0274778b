using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa.Constants;

/// <summary>
/// Shell routes that view models navigate to by name.
/// </summary>
public static class NavigationPath
{
    /// <summary>
    /// The in-app web page: WebViewPage with its WebViewUrl and ViewTitle.
    /// </summary>
    public const string WebLink = nameof(PageEnum.WebViewPage);

    public const string Fees = "//" + nameof(PageEnum.StudentFeeSummary);
}
