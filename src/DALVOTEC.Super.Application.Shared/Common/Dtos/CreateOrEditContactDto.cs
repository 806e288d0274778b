/*
 * Carries contact input for a create or edit request, with a nullable Guid Id. Only Name is
 * required; the other text fields are optional and capped at 255 characters. Nested addresses and
 * phone numbers reuse the read DTOs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditContactDto : EntityDto<Guid?>
{
    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Name { get; set; }

    /// <summary>
    /// A minimum of 0 lets these optional fields hold an empty string as well as null, unlike the
    /// optional address lines.
    /// </summary>
    [StringLength(255, MinimumLength = 0)]
    public string Surname { get; set; }

    [StringLength(255, MinimumLength = 0)]
    public string Email { get; set; }

    [StringLength(255, MinimumLength = 0)]
    public string SecondaryEmail { get; set; }

    [StringLength(255, MinimumLength = 0)]
    public string TertiaryEmail { get; set; }

    [StringLength(255, MinimumLength = 0)]
    public string Description { get; set; }

    public ContactRelation ContactRelation { get; set; }

    /// <summary>
    /// AddressDto and PhoneNumberDto declare no validation attributes of their own.
    /// </summary>
    public ICollection<AddressDto> Addresses { get; set; }

    public ICollection<PhoneNumberDto> PhoneNumbers { get; set; }

    public bool IsDisabled { get; set; }

    public bool IsPrimary { get; set; }

    public CommonEntityTypesEnum EntityType { get; set; }
}
