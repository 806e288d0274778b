/*
 * A tag on one task: a Guid Id, the owning task's Guid, a name and a colour string.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskTagDto :EntityDto<Guid>
    {
        public Guid TaskId { get; set; }
        public string Name { get; set; }
        public string TagColor { get; set; }
    }
}
