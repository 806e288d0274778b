/*
 * Carries personal title list filters on top of ABP's paged and sorted request, including a filter
 * on the country's display name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class GetAllPersonalTitlesInput : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }

    public string NameFilter { get; set; }

    public string LocalisedTitleFilter { get; set; }

    public string CountryDisplayNameFilter { get; set; }
}
