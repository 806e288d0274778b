/*
 * Transfer request naming the source and destination batch locations and an integer quantity to
 * move.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class MoveBatchItemsBetweeenLocationsInput
    {

        public Guid SourceBatchLocationId { get; set; }
        public Guid DestinationBatchLocationId { get; set; }
        public int TransferQuantity { get; set; }



    }
}
