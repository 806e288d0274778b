/*
 * Breed read model with its animal type name and an IsHostBreed flag.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetBreedForViewDto
    {
		public BreedDto Breed { get; set; }

		public string AnimalTypeName { get; set; }

        public bool IsHostBreed { get; set; }
    }
}
