/*
 * Holds one country's sales figures: sales, average price, total price and a list of integer
 * change values that stays null until set.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class RegionalStatCountry
    {
        public string CountryName { get; set; }
        public decimal Sales { get; set; }
        public List<int> Change { get; set; }
        public decimal AveragePrice { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
