/*
 * Read model of a descriptor category: its Guid Id and name.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class DescriptorCategoryDto : EntityDto<Guid>
    {

        public string Name { get; set; }


    }
}
