/*
 * Carries address filters for an export request: a general filter, one text filter per address
 * field, and int filters for type and flags. It does not derive from the paged request base, so it
 * has no skip, count or sort fields.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllAddressesForExcelInput
{
    public string Filter { get; set; }

    public string AddressLine1Filter { get; set; }

    public string AddressLine2Filter { get; set; }

    public string AddressLine3Filter { get; set; }

    public string AddressLine4Filter { get; set; }

    public string LocalityFilter { get; set; }

    public string RegionFilter { get; set; }

    public string CountryFilter { get; set; }

    public string PostalCodeFilter { get; set; }

    /// <summary>
    /// These filters are ints rather than the enum or bools they match, so they can hold more
    /// values than true and false.
    /// </summary>
    public int AddressTypeFilter { get; set; }

    public int IsPrimaryFilter { get; set; }

    public int IsInvoiceAddressFilter { get; set; }
}
