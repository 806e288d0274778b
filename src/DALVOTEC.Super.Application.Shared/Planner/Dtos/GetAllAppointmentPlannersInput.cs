/*
 * Paged and sorted query for appointment planners; besides the paging fields from
 * PagedAndSortedResultRequestDto, it adds a text filter and nullable minimum and maximum bounds on
 * start and end dates.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllAppointmentPlannersInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public DateTime? MaxStartDateFilter { get; set; }

        public DateTime? MinStartDateFilter { get; set; }

        public DateTime? MaxEndDateFilter { get; set; }

        public DateTime? MinEndDateFilter { get; set; }

    }
}
