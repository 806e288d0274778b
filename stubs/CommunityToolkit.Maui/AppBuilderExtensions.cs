// Stand-in for the CommunityToolkit.Maui package, which is not served here: the app-builder hook
// that the app calls while building its MauiApp.

using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

/// <summary>
/// Registers the toolkit with a <see cref="MauiAppBuilder"/>.
/// </summary>
public static class AppBuilderExtensions
{
    /// <summary>
    /// Enables the toolkit. Its behaviors, converters and popups need no services or handlers, so
    /// nothing is registered; the builder is returned for chaining.
    /// </summary>
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
    {
        ArgumentNullException.ThrowIfNull(builder);
        return builder;
    }
}
