// Stand-in for the Syncfusion.Licensing package, which is not served here: the licence
// registration call. The stand-in records the key it is given and accepts none.

namespace Syncfusion.Licensing;

/// <summary>
/// Receives the application's Syncfusion licence key. No key is valid for this stand-in, so the
/// licence check stays unsatisfied whatever is registered.
/// </summary>
public static class SyncfusionLicenseProvider
{
    static readonly object Gate = new();
    static string registeredKey;

    /// <summary>The key most recently passed to <see cref="RegisterLicense"/> (null if none).</summary>
    public static string RegisteredKey
    {
        get { lock (Gate) return registeredKey; }
    }

    /// <summary>Whether a valid licence is registered; always false here.</summary>
    public static bool IsLicensed => ValidateLicense(RegisteredKey);

    /// <summary>Records <paramref name="licenseKey"/> as the application's licence key.</summary>
    public static void RegisterLicense(string licenseKey)
    {
        lock (Gate)
            registeredKey = licenseKey;
    }

    /// <summary>
    /// Checks a licence key. The stand-in knows no valid keys, so every key is rejected.
    /// </summary>
    public static bool ValidateLicense(string licenseKey) => false;
}
