/*
 * Edit wrapper around a single discount group create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetDiscountGroupForEditOutput
    {
        public CreateOrEditDiscountGroupDto DiscountGroup { get; set; }

    }
}
