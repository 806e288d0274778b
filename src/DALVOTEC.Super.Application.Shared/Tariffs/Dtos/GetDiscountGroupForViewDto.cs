/*
 * Discount group view that repeats the description, percentage and fixed amount as separate fields
 * beside the dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetDiscountGroupForViewDto
    {
        public DiscountGroupDto DiscountGroup { get; set; }
        public string Description { get; set; }

        public decimal Percentage { get; set; }
        public decimal FixedAmount { get; set; }
    }
}
