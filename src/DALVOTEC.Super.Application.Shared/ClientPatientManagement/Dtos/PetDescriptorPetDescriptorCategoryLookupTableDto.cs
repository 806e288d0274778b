/*
 * Lookup row with a string Id and a DisplayName.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetDescriptorPetDescriptorCategoryLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
