/*
 * Flat business setting keyed by a Guid, which points at its stock and service markup policies,
 * banking details and organization unit through nullable ids instead of nested objects.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Organizations.Dtos
{
    public class BusinessSettingDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string VatNumber { get; set; }

        public Guid? StockMarkupPolicyId { get; set; }
        public Guid? ServiceMarkupPolicyId { get; set; }
        public Guid? BankingDetailsId { get; set; }
        public long? OrganizationUnitId { get; set; }
    }
}
