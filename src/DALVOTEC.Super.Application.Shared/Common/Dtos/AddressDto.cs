/*
 * Carries an address for reading, keyed by the Guid Id it inherits from ABP's EntityDto<Guid>. It
 * holds up to four free-text lines, locality, region, country and postal code, plus the address
 * type and primary and invoice flags.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class AddressDto : EntityDto<Guid>
{
    public string AddressLine1 { get; set; }

    public string AddressLine2 { get; set; }

    public string AddressLine3 { get; set; }

    public string AddressLine4 { get; set; }

    public string Locality { get; set; }

    public string Region { get; set; }

    public string Country { get; set; }

    public string PostalCode { get; set; }

    public AddressType AddressType { get; set; }

    public bool IsPrimary { get; set; }

    public bool IsInvoiceAddress { get; set; }

    /// <summary>
    /// Both coordinates are nullable, so an address can exist without a location.
    /// </summary>
    public decimal? Latitude { get; set; }

    public decimal? Longitude { get; set; }

    public string GoogleReference { get; set; }
}
