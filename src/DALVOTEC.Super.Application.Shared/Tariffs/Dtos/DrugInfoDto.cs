/*
 * Drug details for a stock item: schedule, drug type, chronic flag, a nested DosageDto, an
 * optional default printed label id and an optional concentration.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DrugInfoDto : EntityDto<Guid>
    {
        public virtual DrugSchedule Schedule { get; set; }
        public virtual DrugType DrugType { get; set; }
        public virtual bool IsChronicMedication { get; set; }
        public virtual DosageDto Dosage { get; set; }
        public virtual Guid? DefaultPrintedLabelId { get; set; }
        public virtual decimal? Concentration { get; set; }
    }
}
