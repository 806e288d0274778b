/*
 * Wraps one animal type in its create-or-edit form.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAnimalTypeForEditOutput
    {
		public CreateOrEditAnimalTypeDto AnimalType { get; set; }

    }
}
