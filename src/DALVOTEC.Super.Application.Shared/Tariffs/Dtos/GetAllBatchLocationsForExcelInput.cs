/*
 * Unpaged filter criteria for batch locations, the Excel variant. It holds free text, nullable int
 * bounds on quantity and ideal quantity, and text filters on location name and batch description.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchLocationsForExcelInput
    {
        public string Filter { get; set; }

        public int? MaxQuantityFilter { get; set; }
        public int? MinQuantityFilter { get; set; }
        public int? MaxIdealQuantityFilter { get; set; }
        public int? MinIdealQuantityFilter { get; set; }
        public string LocationNameFilter { get; set; }
		public string BatchDescriptionFilter { get; set; }
    }
}
