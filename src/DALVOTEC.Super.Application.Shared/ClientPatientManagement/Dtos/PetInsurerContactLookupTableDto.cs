/*
 * Contact lookup row for pet insurers, with a string Id and a DisplayName.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetInsurerContactLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
