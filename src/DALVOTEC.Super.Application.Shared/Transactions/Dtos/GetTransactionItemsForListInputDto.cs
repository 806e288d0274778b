/*
 * Holds location Guids and integer item category ids as two collections for listing transaction
 * items.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionItemsForListInputDto
    {
        public ICollection<Guid> locationIds { get; set; }
        public ICollection<int> ItemCategories { get; set; }
    }
}
