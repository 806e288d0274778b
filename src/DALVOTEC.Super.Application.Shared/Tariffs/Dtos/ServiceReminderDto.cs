/*
 * Describes a reminder on a service: how often it falls due and in what period, how many repeats
 * or whether it is continuous, a required remark, and an IsDeleted flag.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceReminderDto : EntityDto<Guid>
    {
        public virtual int ReminderDues { get; set; }

        public virtual ReminderPeriod ReminderPeriod { get; set; }

        public virtual int NumberOfRepeats { get; set; }

        public virtual bool IsContinuous { get; set; }

        /// <summary>
        /// Validation fails when ServiceRemark is null, empty or only whitespace.
        /// </summary>
        [Required]
        public virtual string ServiceRemark { get; set; }

        public virtual bool IsDeleted { get; set; }
    }
}
