/*
 * Wraps one descriptor category read model for viewing.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetDescriptorCategoryForViewDto
    {
		public DescriptorCategoryDto DescriptorCategory { get; set; }


    }
}
