namespace DALVOTEC.Super.App.Shared.Resources
{
    /// <summary>
    /// Marker type for IStringLocalizer&lt;Resource&gt;; the strings are in Resource.resx next to this
    /// file (manifest name DALVOTEC.Super.App.Shared.Resources.Resource).
    /// </summary>
    public class Resource
    {
    }
}
