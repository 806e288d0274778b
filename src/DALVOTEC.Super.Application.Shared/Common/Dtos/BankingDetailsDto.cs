/*
 * Carries one set of bank account details for reading, keyed by an inherited Guid Id, with account
 * type, a primary flag and a flag marking the tenant's own details.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class BankingDetailsDto : EntityDto<Guid>
{
    public string BankName { get; set; }

    public string BranchName { get; set; }

    public string BranchCode { get; set; }

    public string AccountNumber { get; set; }

    public string Beneficiary { get; set; }

    public BankAccountType AccountType { get; set; }

    public bool IsTenantsBankingDetails { get; set; }

    public bool IsPrimary { get; set; }

}
