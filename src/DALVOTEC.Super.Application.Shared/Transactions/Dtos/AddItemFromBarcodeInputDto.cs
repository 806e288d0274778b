/*
 * Names a transaction and a scanned barcode whose item is to be added to it.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AddItemFromBarcodeInputDto
    {
        public Guid TransactionId { get; set; }
        public string Barcode { get; set; }
    }
}
