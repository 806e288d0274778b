/*
 * Gives one currency for a subcategory lookup, keyed by a Guid Id.
 */
using System;
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class SubCategoryCurrencyLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
