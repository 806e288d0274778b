using Android.OS;

public static class CommonExtensions
{
    /// <summary>
    /// Converts a notification bundle to string pairs; each value is stored as its ToString() text,
    /// so typed extras lose their original type.
    /// </summary>
    public static Dictionary<string, string> ToDictionary(this Bundle bundle)
    {
        var dict = new Dictionary<string, string>();
        foreach (var key in bundle.KeySet())
        {
            // Add throws on a repeated key, and a key mapped to null is stored with a null value.
            dict.Add(key, bundle.Get(key)?.ToString());
        }
        return dict;
    }
}
