/*
 * Pet lookup row for pet owners, with a string Id and a DisplayName.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetOwnerPetLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
