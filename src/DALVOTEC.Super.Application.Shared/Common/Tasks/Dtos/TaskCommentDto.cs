/*
 * A task comment whose FullAuditedEntityDto base adds creation, modification and deletion audit
 * fields, stored next to the creator's and last modifier's user names.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.HR.Dtos;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskCommentDto : FullAuditedEntityDto<Guid>
    {
        public virtual string Text { get; set; }
        public virtual string CreatorUserName { get; set; }
        public virtual int? TenantId { get; set; }
        public virtual string LastModifiedByUserName { get; set; }
    }
}
