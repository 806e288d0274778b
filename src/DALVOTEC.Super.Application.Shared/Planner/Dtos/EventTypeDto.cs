/*
 * Shows an event type as its Guid Id and name.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class EventTypeDto : EntityDto<Guid>
    {

        public string Name { get; set; }



    }
}
