/*
 * Manufacturer with a long key from EntityDto and a name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ManufacturerDto : EntityDto<long>
    {
        public string Name { get; set; }

    }
}
