/*
 * Requests the descriptors that belong to one animal type, identified by its Guid.
 */
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetDescriptorsOfAnimalTypeInputDto
    {
        public Guid AnimalTypeId { get; set; }

    }
}
