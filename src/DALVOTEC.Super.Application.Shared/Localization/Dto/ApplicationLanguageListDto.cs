/*
 * Describes one row of a language list, with audit fields inherited from FullAuditedEntityDto and
 * a nullable TenantId.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dto
{
    public class ApplicationLanguageListDto : FullAuditedEntityDto
    {
        public virtual int? TenantId { get; set; }

        public virtual string Name { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string Icon { get; set; }

        public bool IsDisabled { get; set; }
    }
}
