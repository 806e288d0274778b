/*
 * Carries contact filters for an export request, including filters on a related address line and
 * phone number, with no paging fields.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllContactsForExcelInput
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
