/*
 * Carries a general filter plus title and body filters on top of ABP's paged and sorted request.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class GetAllNotesInput : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }

    public string TitleFilter { get; set; }

    public string BodyFilter { get; set; }
}
