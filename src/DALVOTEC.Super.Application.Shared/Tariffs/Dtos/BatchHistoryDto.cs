/*
 * One pricing history entry for a batch: its name, cost, price and an optional markup.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchHistoryDto
    {
        public String BatchName {get;set; }

        /// <summary>
        /// Nullable, unlike cost and price, so an entry may carry no markup.
        /// </summary>
        public decimal? BatchMarkup { get; set; }

        public decimal BatchCost { get; set; }

        public decimal BatchPrice { get; set; }


    }
}
