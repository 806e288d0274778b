/*
 * Payload for a descriptor category. Its required name must fall between the MinNameLength3 and
 * MaxNameLength50 constants.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditDescriptorCategoryDto : EntityDto<Guid?>
    {

		[Required]
		[StringLength(DALVOTECSuperConsts.MaxNameLength50, MinimumLength = DALVOTECSuperConsts.MinNameLength3)]
		public string Name { get; set; }
		

    }
}
