/*
 * Breed lookup row with a Guid id, the breed name, and the owning animal type's id and name.
 */
using System;
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetBreedLookupTableDto
    {
        public Guid Id { get; set; }

        public string BreedName { get; set; }

        public Guid AnimalTypeId { get; set; }

        public string AnimalTypeName { get; set; }
    }
}
