/*
 * Holds profit share values as an int array, which stays null until assigned.
 */
namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetProfitShareOutput
    {
        public int[] ProfitShares { get; set; }
    }
}
