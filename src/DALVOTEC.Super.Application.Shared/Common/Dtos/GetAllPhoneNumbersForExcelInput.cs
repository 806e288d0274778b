/*
 * Carries phone number filters for an export: a general filter, four text filters and an int
 * contact type filter, with no paging fields.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllPhoneNumbersForExcelInput
{
    public string Filter { get; set; }

    public string CountryCodeFilter { get; set; }

    public string CountryPrefixFilter { get; set; }

    public string NationalNumberFilter { get; set; }

    public string E164NumberFilter { get; set; }

    public int ContactTypeFilter { get; set; }
}
