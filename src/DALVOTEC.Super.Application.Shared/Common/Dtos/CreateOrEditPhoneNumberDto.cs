/*
 * Carries phone number input with a nullable Guid Id. The country code, prefix and national number
 * are checked for length, the full number must be in E.164 form, and the number has a type.
 */
using System;
using DALVOTEC.Super.Common.PhoneNumberEnums;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditPhoneNumberDto : EntityDto<Guid?>
{
    [Required]
    [StringLength(3, MinimumLength = 1)]
    public string CountryCode { get; set; }

    [Required]
    [StringLength(3, MinimumLength = 1)]
    public string CountryPrefix { get; set; }

    [Required]
    [StringLength(14, MinimumLength = 7)]
    public string NationalNumber { get; set; }

    /// <summary>
    /// The pattern needs a plus sign, a first digit from 1 to 9 and 1 to 14 more digits.
    /// StringLength caps the whole string at 15 characters, plus sign included. So "+12345678" (9
    /// characters) passes, while a 15-digit number is 16 characters long and fails.
    /// </summary>
    [Required]
    [RegularExpression("^\\+[1-9]\\d{1,14}$")]
    [StringLength(15, MinimumLength = 1)]
    public string E164Number { get; set; }

    public PhoneNumberType PhoneNumberType { get; set; }
}
