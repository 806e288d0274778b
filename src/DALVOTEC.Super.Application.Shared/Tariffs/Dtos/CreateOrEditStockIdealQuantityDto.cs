using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockIdealQuantityDto : EntityDto<Guid?>
    {
    }
}
