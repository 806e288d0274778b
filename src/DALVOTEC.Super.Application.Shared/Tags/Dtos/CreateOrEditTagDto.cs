/*
 * Input for creating or editing a tag tied to an entity type and entity id, with a nullable int Id
 * and length limits on every string.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class CreateOrEditTagDto : EntityDto<int?>
    {

        /// <summary>
        /// Name must be 2 to 255 characters.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 2)]
        public string Name { get; set; }

        /// <summary>
        /// BookmarkName is optional, since StringLength accepts null, but a given value must be 3
        /// to 64 characters, matching CreateOrEditBookmarkDto.Name.
        /// </summary>
        [StringLength(64, MinimumLength = 3)]
        public string BookmarkName { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 3)]
        public string EntityType { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string EntityId { get; set; }

        [StringLength(255, MinimumLength = 0)]
        public string uri { get; set; }

    }
}
