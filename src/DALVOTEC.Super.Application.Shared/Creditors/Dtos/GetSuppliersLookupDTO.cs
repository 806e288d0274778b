/*
 * Minimal supplier lookup entry holding only a Guid Id and the company name.
 */
using System;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class GetSuppliersLookupDTO
    {
        public Guid Id { get; set; }
        public string CompanyName { get; set; }
    }
}
