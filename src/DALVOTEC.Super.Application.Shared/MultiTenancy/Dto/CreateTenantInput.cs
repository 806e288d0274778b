/*
 * Input for creating a tenant and its admin account, with edition, activation and subscription
 * settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Auditing;

namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class CreateTenantInput
    {
        /// <summary>
        /// Must start with a letter followed by at least one letter, digit, underscore or hyphen:
        /// "a1" passes, while "a" and "1a" fail; at most 64 characters.
        /// </summary>
        [Required]
        [StringLength(64)]
        [RegularExpression("^[a-zA-Z][a-zA-Z0-9_-]{1,}$")]
        public string TenancyName { get; set; }

        [Required]
        [StringLength(128)]
        public string Name { get; set; }

        [Required]
        [EmailAddress]
        [StringLength(256)]
        public string AdminEmailAddress { get; set; }

        /// <summary>
        /// DisableAuditing keeps the value out of ABP audit logs; with no Required, a null password
        /// passes validation.
        /// </summary>
        [StringLength(128)]
        [DisableAuditing]
        public string AdminPassword { get; set; }

        /// <summary>
        /// MaxLength caps the value at 1024 characters.
        /// </summary>
        [MaxLength(1024)]
        [DisableAuditing]
        public string ConnectionString { get; set; }

        /// <summary>
        /// Excluded from auditing like ConnectionString, but this one has no length limit.
        /// </summary>
        [DisableAuditing] 
        public string OldDbConnectionString { get; set; }

        public bool ShouldChangePasswordOnNextLogin { get; set; }

        public bool SendActivationEmail { get; set; }

        /// <summary>
        /// Nullable, so a tenant can be created with no edition.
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
