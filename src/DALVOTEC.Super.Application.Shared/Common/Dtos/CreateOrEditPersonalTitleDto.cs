/*
 * Carries personal title input with a nullable Guid Id, a required name, a required localised
 * title and an optional country id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditPersonalTitleDto : EntityDto<Guid?>
{
    /// <summary>
    /// Name is required but has no length limit here.
    /// </summary>
    [Required]
    public string Name { get; set; }

    [Required]
    [StringLength(127, MinimumLength = 1)]
    public string LocalisedTitle { get; set; }
    public int? CountryId { get; set; }
}
