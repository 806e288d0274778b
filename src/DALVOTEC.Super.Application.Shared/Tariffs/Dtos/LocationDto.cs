/*
 * Location with a Guid key from ABP's EntityDto, plus a name and description.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class LocationDto : EntityDto<Guid>
    {
        public string Name { get; set; }


        public string Description { get; set; }

    }
}
