/*
 * Gives a translated service name and exclusive selling price. The non-generic EntityDto base
 * supplies an int Id.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceTranslationDto : EntityDto
    {
        public string Name { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }
    }
}
