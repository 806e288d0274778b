/*
 * Wraps one descriptor read model under the name PetDescriptor.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetDescriptorForViewDto
    {
		public DescriptorDto PetDescriptor { get; set; }


    }
}
