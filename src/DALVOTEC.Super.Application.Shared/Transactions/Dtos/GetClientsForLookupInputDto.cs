/*
 * Paged, sorted client lookup request with a text filter, optional birth-date bounds and two
 * boolean flags.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientsForLookupInputDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public DateTime? MaxDateOfBirthFilter { get; set; }
        public DateTime? MinDateOfBirthFilter { get; set; }

        public bool showBasicClient { get; set; }

        /// <summary>
        /// GetCashClient is virtual, so a subclass can override it; showBasicClient is not virtual.
        /// </summary>
        public virtual bool GetCashClient { get; set; }

    }
}
