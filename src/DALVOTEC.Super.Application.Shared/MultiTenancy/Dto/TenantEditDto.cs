/*
 * Editable tenant settings with an int Id. Compared with the create input, it has no admin fields,
 * no character pattern on TenancyName and no length cap on the connection strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using Abp.Auditing;

namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class TenantEditDto : EntityDto
    {
        /// <summary>
        /// Only required and capped at 64 characters; the create input's letter-first pattern is
        /// not applied here.
        /// </summary>
        [Required]
        [StringLength(64)]
        public string TenancyName { get; set; }

        [Required]
        [StringLength(128)]
        public string Name { get; set; }

        /// <summary>
        /// DisableAuditing keeps both connection strings out of ABP audit logs.
        /// </summary>
        [DisableAuditing]
        public string ConnectionString { get; set; }

        [DisableAuditing]
        public string OldDbConnectionString { get; set; }

        /// <summary>
        /// Nullable, so a tenant may have no edition.
        /// </summary>
        public int? EditionId { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// UTC
        /// </summary>
        public DateTime? SubscriptionEndDateUtc { get; set; }

        public bool IsInTrialPeriod { get; set; }
    }
}
