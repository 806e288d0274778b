/*
 * View wrapper that holds a single tax group dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetTaxGroupForViewDto
    {
        public TaxGroupDto TaxGroup { get; set; }

    }
}
