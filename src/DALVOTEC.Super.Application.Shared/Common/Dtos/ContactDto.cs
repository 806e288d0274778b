/*
 * Carries a contact for reading, keyed by an inherited Guid Id. It holds names, up to three email
 * addresses, a description and a relation kind, and nests the contact's addresses and phone
 * numbers as collections of their read DTOs.
 */
using System;
using Abp.Application.Services.Dto;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Dtos;

public class ContactDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string Surname { get; set; }

    public string Email { get; set; }

    public string SecondaryEmail { get; set; }

    public string TertiaryEmail { get; set; }

    public string Description { get; set; }

    public bool IsPrimary { get; set; }

    public ContactRelation ContactRelation { get; set; }

    public ICollection<AddressDto> Addresses { get; set; }

    public ICollection<PhoneNumberDto> PhoneNumbers { get; set; }
    /// <summary>
    /// Disabled state travels with the contact, apart from its primary flag.
    /// </summary>
    public bool IsDisabled { get; set; }


}
