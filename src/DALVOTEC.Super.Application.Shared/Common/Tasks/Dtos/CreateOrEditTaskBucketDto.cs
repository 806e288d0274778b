/*
 * Pairs one bucket's data with the Guid of the board it is created or edited on.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskBucketDto
    {

        public Guid TaskBoardGuid { get; set; }

        public TaskBucketDto Bucket { get; set; }
    }
}
