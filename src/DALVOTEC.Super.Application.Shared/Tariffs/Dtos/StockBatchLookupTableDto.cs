/*
 * Gives one stock batch for a lookup with a serial number and an expiry date. ExpiryDate is
 * non-nullable, so an unset one reads DateTime.MinValue.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockBatchLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        #region supper batches
        public virtual string SerialNumber { get; set; }

        public virtual DateTime ExpiryDate { get; set; }
        #endregion 
    }
}
