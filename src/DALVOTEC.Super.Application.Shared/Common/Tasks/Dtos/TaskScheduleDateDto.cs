/*
 * One scheduled date with its own Guid Id from EntityDto<Guid>.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskScheduleDateDto : EntityDto<Guid>
    {
        public DateTime OnDate { get; set; }
    }
}
