/*
 * Identifies the category whose activation changes; paging and sorting fields come from the base
 * class.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ChangeActivationOfCategoryDto : PagedAndSortedResultRequestDto
    {
        public Guid CategoryId { get; set; }
    }
}
