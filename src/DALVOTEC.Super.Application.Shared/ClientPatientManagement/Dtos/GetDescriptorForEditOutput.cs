/*
 * Editable descriptor, exposed as PetDescriptor, with its category and animal type display names.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetDescriptorForEditOutput
    {
		public CreateOrEditDescriptorDto PetDescriptor { get; set; }


		 public string DescriptorCategoryName { get; set; }
		 
		 		 public string AnimalTypeName { get; set; }
		 

    }
}
