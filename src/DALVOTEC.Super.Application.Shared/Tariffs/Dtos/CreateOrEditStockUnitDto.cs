/*
 * Create-or-edit payload for a stock unit, keyed by a nullable int.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockUnitDto : EntityDto<int?>
    {

		public string Name { get; set; }
		
		

    }
}
