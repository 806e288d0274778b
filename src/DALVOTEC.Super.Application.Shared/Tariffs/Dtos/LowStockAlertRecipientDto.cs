/*
 * Alert recipient for one stock item. EmployeeId and RoleId are both nullable, so either one may
 * be set.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class LowStockAlertRecipientDto : EntityDto<Guid>
    {
        public Guid StockId { get; set; }

        public Guid? EmployeeId { get; set; }

        public long? RoleId { get; set; }
    }
}
