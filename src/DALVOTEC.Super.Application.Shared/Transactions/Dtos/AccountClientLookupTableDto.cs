/*
 * Holds the id and display text for an account-client lookup list, with the id kept as a string.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AccountClientLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
