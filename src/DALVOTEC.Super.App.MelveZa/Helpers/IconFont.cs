namespace DALVOTEC.Super.App.MelveZa.Helpers;

/// <summary>
/// Glyphs of the FontAwesomeSolid font.
/// </summary>
public static class IconFont
{
    public const string Share = "\uf064";
}
