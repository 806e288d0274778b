/*
 * Holds tenant Google API settings as one serialized secrets JSON string.
 */
using DALVOTEC.Super.Configuration.Dto;
using Abp.Auditing;

namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantGoogleApiSettingsEditDto
    {
        public string SerializedSecretsJson { get; set; }
    }
}
