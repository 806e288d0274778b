/*
 * Input for replacing a tenant's feature values with a list of name–value pairs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class UpdateTenantFeaturesInput
    {
        /// <summary>
        /// Range rejects 0 and negatives, so an unset Id, which defaults to 0, fails validation.
        /// </summary>
        [Range(1, int.MaxValue)]
        public int Id { get; set; }

        /// <summary>
        /// Required rejects a null list; an empty list passes.
        /// </summary>
        [Required]
        public List<NameValueDto> FeatureValues { get; set; }
    }
}
