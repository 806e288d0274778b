/*
 * Input for adding a line: a quantity, an optional Guid code, an optional pet Guid, and a required
 * integer category id.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class LineItemInputDto
    {
        public decimal Quantity { get; set; }

        public Guid? Code { get; set; }

        public Guid? PetId { get; set; }

        public int ItemCodeCategoryId { get; set;}
    }
}
