/*
 * Holds daily sales counts as an int array, which stays null until set.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetDailySalesOutput
    {
        public int[] DailySales { get; set; }
    }
}
