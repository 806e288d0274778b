/*
 * Unpaged manufacturer filter criteria, the Excel variant: free text and name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllManufacturersForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }
    }
}
