/*
 * Edit wrapper around a single tax group create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetTaxGroupForEditOutput
    {
        public CreateOrEditTaxGroupDto TaxGroup { get; set; }

    }
}
