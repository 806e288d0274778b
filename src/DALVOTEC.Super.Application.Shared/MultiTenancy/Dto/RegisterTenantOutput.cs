/*
 * Result of registering a tenant: ids and names, plus the IsTenantActive, IsActive and
 * IsEmailConfirmationRequired flags.
 */
namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class RegisterTenantOutput
    {
        public int TenantId { get; set; }

        public string TenancyName { get; set; }

        public string Name { get; set; }

        public string UserName { get; set; }

        public string EmailAddress { get; set; }

        public bool IsTenantActive { get; set; }

        public bool IsActive { get; set; }

        public bool IsEmailConfirmationRequired { get; set; }
    }
}
