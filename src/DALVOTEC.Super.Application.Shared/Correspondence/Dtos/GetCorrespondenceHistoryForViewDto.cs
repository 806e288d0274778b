/*
 * View output wrapping a correspondence history record with client and pet names plus their
 * optional Guid ids.
 */
using System;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetCorrespondenceHistoryForViewDto
    {
        public CorrespondenceHistoryDto CorrespondenceHistory { get; set; }

        public string ClientName { get; set; }

        public string PetName { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? PetId { get; set; }
    }
}
