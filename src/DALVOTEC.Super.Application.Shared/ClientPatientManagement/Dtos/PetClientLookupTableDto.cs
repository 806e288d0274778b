/*
 * Client lookup row for pets, holding a string Id and a DisplayName.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetClientLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
