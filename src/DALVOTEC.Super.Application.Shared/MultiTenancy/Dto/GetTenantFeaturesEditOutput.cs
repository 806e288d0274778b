/*
 * Pairs feature values, as name–value pairs, with the flat feature definitions.
 */
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Editions.Dto;

namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class GetTenantFeaturesEditOutput
    {
        public List<NameValueDto> FeatureValues { get; set; }

        public List<FlatFeatureDto> Features { get; set; }
    }
}
