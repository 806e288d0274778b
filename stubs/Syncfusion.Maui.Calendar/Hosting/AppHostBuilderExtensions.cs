// Stand-in for the Syncfusion.Maui.Core package, which is not served here: the app-builder hook
// that the app calls while building its MauiApp.

using Microsoft.Maui.Hosting;

namespace Syncfusion.Maui.Core.Hosting;

/// <summary>
/// Registers the Syncfusion core with a <see cref="MauiAppBuilder"/>.
/// </summary>
public static class AppHostBuilderExtensions
{
    /// <summary>
    /// Enables the Syncfusion controls. The stand-in's calendar is a plain view with no native
    /// handler, so nothing is registered; the builder is returned for chaining.
    /// </summary>
    public static MauiAppBuilder ConfigureSyncfusionCore(this MauiAppBuilder builder)
    {
        ArgumentNullException.ThrowIfNull(builder);
        return builder;
    }
}
