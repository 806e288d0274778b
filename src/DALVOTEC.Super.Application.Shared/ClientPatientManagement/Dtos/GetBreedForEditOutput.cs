/*
 * Editable breed form paired with its animal type's display name.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetBreedForEditOutput
    {
		public CreateOrEditBreedDto Breed { get; set; }

		public string AnimalTypeName { get; set; }


    }
}
