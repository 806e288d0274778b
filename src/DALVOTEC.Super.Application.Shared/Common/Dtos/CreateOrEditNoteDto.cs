/*
 * Carries note input with a nullable Guid Id: an optional title of up to 64 characters and a
 * required body of up to 256.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class CreateOrEditNoteDto : EntityDto<Guid?>
{

    /// <summary>
    /// Null passes, but an empty string fails the one-character minimum.
    /// </summary>
    [StringLength(64, MinimumLength = 1)]
    public string Title { get; set; }

    [Required]
    [StringLength(256, MinimumLength = 1)]
    public string Body { get; set; }

}
