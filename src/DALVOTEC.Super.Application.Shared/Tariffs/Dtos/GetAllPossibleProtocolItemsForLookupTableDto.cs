/*
 * Paged lookup of possible protocol items, narrowed by text and a ProtocolBasicCategories value.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllPossibleProtocolItemsForLookupTableDto: PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public ProtocolBasicCategories BasicCategory { get; set; }
    }
}
