/*
 * Links one bookmark Guid to one int tag id; the map's own Id is a nullable Guid.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class CreateOrEditTagMapDto : EntityDto<System.Guid?>
    {

        public System.Guid BookmarkId { get; set; }

        public int TagId { get; set; }

    }
}
