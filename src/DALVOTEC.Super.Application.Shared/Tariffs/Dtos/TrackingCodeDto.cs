/*
 * Holds one tracking code string with its TrackingCodeType.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class TrackingCodeDto : EntityDto<Guid>
    {
        public string Code { get; set; }

        public TrackingCodeType Type { get; set; }
    }
}
