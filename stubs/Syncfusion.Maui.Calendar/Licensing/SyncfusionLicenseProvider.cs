// Stand-in for the Syncfusion.Licensing package, which is not served here: the licence
// registration call. The stand-in accepts no key.

namespace Syncfusion.Licensing;

/// <summary>
/// Receives the application's Syncfusion licence key. No key is valid for this stand-in, so the
/// licence check stays unsatisfied whatever is registered.
/// </summary>
public static class SyncfusionLicenseProvider
{
    /// <summary>Takes <paramref name="licenseKey"/> as the application's licence key; no key is valid.</summary>
    public static void RegisterLicense(string licenseKey)
    {
    }
}
