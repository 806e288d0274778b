/*
 * Wraps the create-or-edit line item DTO as a single-property output.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetLineItemForEditOutput
    {
        public CreateOrEditLineItemDto LineItem { get; set; }
    }
}
