/*
 * Category as shown to clients, with an optional ParentId forming a hierarchy and the parent's
 * name copied in for display, plus code, tenant and active flag.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CategoryDto : EntityDto<Guid>
    {

        public string Description { get; set; }

        public string ParentName { get; set; }

        public string Name { get; set; }

        public Guid? ParentId { get; set; }

        public string Code { get; set; }

        public int? TenantId { get; set; }

        public virtual bool IsActive { get; set; }

    }
}
