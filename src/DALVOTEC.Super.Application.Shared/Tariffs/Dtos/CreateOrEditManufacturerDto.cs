/*
 * Input for creating or editing a manufacturer keyed by a nullable long.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditManufacturerDto : EntityDto<long?>
    {

        /// <summary>
        /// Name is required and at most 1028 characters.
        /// </summary>
        [Required]
        [StringLength(1028, MinimumLength = 1)]
        public string Name { get; set; }

    }
}
