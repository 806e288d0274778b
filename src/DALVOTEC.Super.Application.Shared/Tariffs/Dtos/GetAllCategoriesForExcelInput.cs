/*
 * Unpaged category filter criteria, the Excel variant: free text, description and name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllCategoriesForExcelInput
    {
        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

        public string NameFilter { get; set; }
    }
}
