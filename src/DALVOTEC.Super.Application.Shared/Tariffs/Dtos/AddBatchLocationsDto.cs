/*
 * Input for placing a batch quantity at one location; validation bounds both quantities.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class AddBatchLocationsDto
    {
        /// <summary>
        /// Range is checked as doubles, so whole quantities from 0 to two billion pass.
        /// </summary>
        [Range(0d, 2000000000d)]

        public int Quantity { get; set; }

        [Range(0d, 2000000000d)]

        public int IdealQuantity { get; set; }

        public Guid LocationId { get; set; }
    }
}
