/*
 * Read model of a descriptor. It carries the category and animal type ids alongside their display
 * names.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class DescriptorDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public Guid DescriptorCategoryId { get; set; }
        
        public string CategoryName { get; set; }
        
		public virtual Guid AnimalTypeId { get; set; }
		
		public string AnimalTypeName { get; set; }
    }
}
