/*
 * Carries one lookup row: a string Id and a DisplayName, both plain strings.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class ClientPetLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
