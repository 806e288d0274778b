/*
 * Identifies a protocol component by item id and basic category.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetProtocolComponentForViewInputDto
    {

        public Guid ItemId { get; set; }

        public ProtocolBasicCategories Category { get; set; }

    }
}
