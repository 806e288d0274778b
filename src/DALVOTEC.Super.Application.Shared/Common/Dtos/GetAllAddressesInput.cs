/*
 * Carries address list filters on top of ABP's PagedAndSortedResultRequestDto, which supplies skip
 * count, page size and sorting. Besides the Excel input's filters, it adds latitude and longitude
 * bounds and a GoogleReference text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class GetAllAddressesInput : PagedAndSortedResultRequestDto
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

    public int AddressTypeFilter { get; set; }

    public int IsPrimaryFilter { get; set; }

    public int IsInvoiceAddressFilter { get; set; }

    /// <summary>
    /// Each bound is nullable, so a caller can set either end of a range or neither. They pair with
    /// AddressDto's nullable decimal coordinates.
    /// </summary>
    public decimal? MaxLatitudeFilter { get; set; }

    public decimal? MinLatitudeFilter { get; set; }

    public decimal? MaxLongtitudeFilter { get; set; }

    public decimal? MinLongtitudeFilter { get; set; }

    public string GoogleReferenceFilter { get; set; }
}
