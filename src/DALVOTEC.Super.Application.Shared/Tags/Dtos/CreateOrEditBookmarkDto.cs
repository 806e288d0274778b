/*
 * Input for creating or editing a bookmark. The Id is a nullable Guid, so it can be left empty,
 * and DataAnnotations bound the length of each string.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class CreateOrEditBookmarkDto : EntityDto<System.Guid?>
    {
        /// <summary>
        /// Name must be 3 to 64 characters; Required also rejects null and empty text.
        /// </summary>
        [Required]
        [StringLength(64, MinimumLength = 3)]
        public string Name { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 3)]
        public string EntityType { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string EntityId { get; set; }

        /// <summary>
        /// uri is optional, may be empty and is capped at 255 characters.
        /// </summary>
        [StringLength(255, MinimumLength = 0)]
        public string uri { get; set; }

    }
}
