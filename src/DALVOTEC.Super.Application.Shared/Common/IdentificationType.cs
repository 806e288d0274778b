namespace DALVOTEC.Super.Common
{
    /// <summary>
    /// Kind of identity document. The default is the South African ID number.
    /// </summary>
    public enum IdentificationType
    {
        SouthAfricanId = 0,
        Passport = 1,
        Other = 2
    }
}
