/*
 * Carries banking details input for a create or edit request, with a nullable Guid Id. All five
 * text fields are required and capped at 255 characters, and EntityType tags the details with a
 * CommonEntityTypesEnum value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditBankingDetailsDto : EntityDto<Guid?>
{

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string BankName { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string BranchName { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string BranchCode { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string AccountNumber { get; set; }

    [Required]
    [StringLength(255, MinimumLength = 1)]
    public string Beneficiary { get; set; }

    public BankAccountType AccountType { get; set; }

    public bool IsPrimary { get; set; }

    public CommonEntityTypesEnum EntityType { get; set; }
}
