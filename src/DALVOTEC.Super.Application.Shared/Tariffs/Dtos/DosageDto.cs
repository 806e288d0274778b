/*
 * Dosage schedule: start and end times, a frequency in minutes, a quantity with its unit, and a
 * day count held as a double.
 */
using System;
using Abp.Extensions;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DosageDto
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public int FrequencyInMinutes { get; set; }
        public decimal DosageQuantity { get; set; }
        public DosageQuantityUnit DosageQuantityUnit { get; set; }
        public double AmountOfDays { get; set; }
    }
}
