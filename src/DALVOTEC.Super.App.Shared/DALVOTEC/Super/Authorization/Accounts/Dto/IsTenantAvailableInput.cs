/*
 * Carries the single tenancy name a tenant lookup is made with.
 */
namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    public class IsTenantAvailableInput
    {
        public string TenancyName { get; set; }
    }
}
