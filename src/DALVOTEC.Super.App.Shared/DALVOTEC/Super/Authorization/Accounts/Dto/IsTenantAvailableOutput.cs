namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    /// <summary>
    /// A school (tenant): the portal's answer to a tenant lookup, and an entry of the app's own
    /// tenant catalogue. A null TenantId means no such tenant.
    /// </summary>
    public class IsTenantAvailableOutput
    {
        public int? TenantId { get; set; }
        public string TenantName { get; set; }
        public string Description { get; set; }
        public string BackgroundUrl { get; set; }
        public string LogoUrl { get; set; }
        public string AndroidId { get; set; }
        public string AppleId { get; set; }
        public string AppTheme { get; set; }
    }
}
