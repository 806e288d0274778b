/*
 * Wraps an account's edit input together with the client's name.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAccountForEditOutput
    {
        public CreateOrEditAccountDto Account { get; set; }
        public string ClientName { get; set; }

    }
}
