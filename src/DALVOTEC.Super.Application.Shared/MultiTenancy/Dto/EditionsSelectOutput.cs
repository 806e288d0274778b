using System.Collections.Generic;
using DALVOTEC.Super.Editions.Dto;

namespace DALVOTEC.Super.MultiTenancy.Dto
{
    /// <summary>
    /// Bundles the flat list of all features with the editions and the features of each.
    /// </summary>
    public class EditionsSelectOutput
    {
        /// <summary>
        /// Starts both lists empty, so they are non-null until replaced.
        /// </summary>
        public EditionsSelectOutput()
        {
            AllFeatures = new List<FlatFeatureSelectDto>();
            EditionsWithFeatures = new List<EditionWithFeaturesDto>();
        }

        public List<FlatFeatureSelectDto> AllFeatures { get; set; }

        public List<EditionWithFeaturesDto> EditionsWithFeatures { get; set; }
    }
}
