/*
 * One checklist line: a Guid Id from EntityDto, its text and a completion flag.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskChecklistItemDto : EntityDto<Guid>
    {
        public virtual string Text { get; set; }
        public virtual bool IsCompleted { get; set; }
    }
}
