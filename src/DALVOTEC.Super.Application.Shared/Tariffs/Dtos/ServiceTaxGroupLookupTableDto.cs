/*
 * Gives one tax group for a service lookup, with a Guid Id, display name, percentage and
 * CountryCode.
 */
using System;
using DALVOTEC.Super.Common;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceTaxGroupLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }

        public decimal Percentage { get; set; }

        public CountryCode Country { get; set; }
    }
}
