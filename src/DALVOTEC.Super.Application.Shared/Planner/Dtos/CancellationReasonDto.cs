/*
 * Shows a cancellation reason: a Guid Id from EntityDto, a name and a description, both virtual.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CancellationReasonDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
    }
}
