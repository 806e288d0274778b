/*
 * A stored tag map, holding its Guid Id, the bookmark Guid and the int tag id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class TagMapDto : EntityDto<Guid>
    {
        public System.Guid BookmarkId { get; set; }

        public int TagId { get; set; }

    }
}
