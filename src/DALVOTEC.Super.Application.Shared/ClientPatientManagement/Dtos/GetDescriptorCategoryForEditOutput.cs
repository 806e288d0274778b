/*
 * Wraps one descriptor category in its create-or-edit form.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetDescriptorCategoryForEditOutput
    {
		public CreateOrEditDescriptorCategoryDto DescriptorCategory { get; set; }


    }
}
