/*
 * Paged, sorted descriptor query filtered by free text, descriptor name and category name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllDescriptorsInputDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }
        public string DescriptorCategoryNameFilter { get; set; }

    }
}
