/*
 * Client lookup row for discount groups, with a string Id and a DisplayName.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DiscountGroupClientLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
