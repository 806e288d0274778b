/*
 * Shows an event status: a Guid Id from EntityDto, its name and a colour string.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class EventStatusDto : EntityDto<Guid>
    {

        public string Name { get; set; }

        public string Colour { get; set; }


    }
}
