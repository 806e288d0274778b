/*
 * Wraps one AnimalTypeDto read model for display.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAnimalTypeForViewDto
    {
		public AnimalTypeDto AnimalType { get; set; }

    }
}
