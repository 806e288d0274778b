/*
 * Carries contact list filters on top of ABP's paged and sorted request. It holds the same filter
 * set as the Excel input, including the address line and E.164 number filters.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class GetAllContactsInput : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }

    public string NameFilter { get; set; }

    public string EmailFilter { get; set; }

    public string SecondaryEmailFilter { get; set; }

    public string TertiaryEmailFilter { get; set; }

    public string DescriptionFilter { get; set; }

    public string AddressAddressLine1Filter { get; set; }

    public string PhoneNumberE164NumberFilter { get; set; }
}
