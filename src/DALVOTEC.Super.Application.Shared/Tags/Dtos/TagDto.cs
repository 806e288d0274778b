/*
 * A tag with an integer Id inherited from EntityDto and a name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class TagDto : EntityDto
    {
        public string Name { get; set; }
    }
}
