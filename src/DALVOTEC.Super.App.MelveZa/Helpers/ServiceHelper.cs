namespace DALVOTEC.Super.App.MelveZa.Helpers;

/// <summary>
/// The app's service provider, for code that is not built by dependency injection (the shell's
/// pages, for one).
/// </summary>
public static class ServiceHelper
{
    public static IServiceProvider Services { get; private set; }

    public static void Initialize(IServiceProvider services) => Services = services;

    public static T GetService<T>() => Services.GetService<T>();

    /// <summary>
    /// The registered instance of the type, or a new one built from registered services.
    /// </summary>
    public static object GetOrCreate(Type type) => ActivatorUtilities.GetServiceOrCreateInstance(Services, type);
}
