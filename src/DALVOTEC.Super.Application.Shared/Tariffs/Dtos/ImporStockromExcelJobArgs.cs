/*
 * Background job arguments: a nullable tenant id, the id of the stored binary object to import,
 * and the requesting user.
 */
using Abp;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ImporStockromExcelJobArgs
    {
        public int? TenantId { get; set; }

        public Guid BinaryObjectId { get; set; }

        public UserIdentifier User { get; set; }
    }
}
