/*
 * Carries address input for a create or edit request. Its Id is a nullable Guid, so a caller can
 * leave it unset. Data annotation attributes bound every text field to 255 characters and make the
 * first line, locality and country mandatory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditAddressDto : EntityDto<Guid?>
{

    /// <summary>
    /// Required rejects null, empty and whitespace-only strings by default.
    /// </summary>
    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string AddressLine1 { get; set; }

    /// <summary>
    /// StringLength lets null through but rejects an empty string, because its one-character
    /// minimum applies to any non-null value.
    /// </summary>
    [StringLength(255, MinimumLength = 1)]
    public string AddressLine2 { get; set; }

    [StringLength(255, MinimumLength = 1)]
    public string AddressLine3 { get; set; }

    [StringLength(255, MinimumLength = 1)]
    public string AddressLine4 { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Locality { get; set; }

    [StringLength(255, MinimumLength = 1)]
    public string Region { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Country { get; set; }

    [StringLength(255, MinimumLength = 1)]
    public string PostalCode { get; set; }

    public AddressType AddressType { get; set; }

    public bool IsPrimary { get; set; }

    public bool IsInvoiceAddress { get; set; }
}
