/*
 * A patient in report views, reduced to its Guid Id and name.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class PatientReportViewDto : EntityDto<Guid>
    {
        public string Name { get; set; }
    }
}
