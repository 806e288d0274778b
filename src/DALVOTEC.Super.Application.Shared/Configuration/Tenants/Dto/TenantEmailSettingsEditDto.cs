/*
 * Tenant email settings extending the shared email settings with a flag to use the host defaults.
 */
using DALVOTEC.Super.Configuration.Dto;
using Abp.Auditing;

namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantEmailSettingsEditDto : EmailSettingsEditDto
    {
        public bool UseHostDefaultEmailSettings { get; set; }
    }
}
