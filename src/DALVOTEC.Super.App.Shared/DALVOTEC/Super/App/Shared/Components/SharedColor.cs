namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// AdminLTE colour names. The lower-cased name is the css suffix, e.g. Primary gives card-primary
    /// or bg-primary; Default means no colour class.
    /// </summary>
    public enum SharedColor
    {
        Default,
        Primary,
        Secondary,
        Success,
        Info,
        Warning,
        Danger,
        Light,
        Dark,
        Indigo,
        LightBlue,
        Navy,
        Purple,
        Fuchsia,
        Pink,
        Maroon,
        Orange,
        Lime,
        Teal,
        Olive
    }
}
