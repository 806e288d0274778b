/*
 * Paged and sorted supplier list query. PagedAndSortedResultRequestDto supplies the skip count,
 * page size and sort text, and this class adds a free-text filter, per-column text filters,
 * nullable amount ranges and an active-state filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class GetAllSuppliersInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string AccountNameFilter { get; set; }

        public string CompanyNameFilter { get; set; }

        public string VatNumberFilter { get; set; }

        public string OurAccountNumberFilter { get; set; }

        public string WebsiteFilter { get; set; }

        /// <summary>
        /// Min and Max are separate nullable bounds for each amount, so a request can bound one
        /// side only, for example by setting just MinDueFilter.
        /// </summary>
        public decimal? MaxDueFilter { get; set; }
        public decimal? MinDueFilter { get; set; }

        public decimal? MaxBudgetFilter { get; set; }
        public decimal? MinBudgetFilter { get; set; }

        public decimal? MaxBalanceFilter { get; set; }
        public decimal? MinBalanceFilter { get; set; }

        public decimal? MaxBalance30Filter { get; set; }
        public decimal? MinBalance30Filter { get; set; }

        public decimal? MaxBalance60Filter { get; set; }
        public decimal? MinBalance60Filter { get; set; }

        public decimal? MaxBalance90Filter { get; set; }
        public decimal? MinBalance90Filter { get; set; }

        public decimal? MaxBalance120Filter { get; set; }
        public decimal? MinBalance120Filter { get; set; }

        public string ContactEmailFilter { get; set; }

        public string LedgerNameFilter { get; set; }

        public string BankingDetailsBankNameFilter { get; set; }

        /// <summary>
        /// Held as a nullable int rather than a bool, so more than two states can be passed.
        /// </summary>
        public int? IsActiveFilter { get; set; }

    }
}
