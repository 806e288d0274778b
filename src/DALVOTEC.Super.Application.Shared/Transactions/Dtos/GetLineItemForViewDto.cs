/*
 * Wraps a read-only line item DTO as a single-property view result.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetLineItemForViewDto
    {
        public LineItemDto LineItem { get; set; }
    }
}
