using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Transactions.Dtos
{
    /// <summary>
    ///     A input object for get all LookupTable by some filter.
    /// </summary>
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        ///     The filter
        /// </summary>
        public string Filter { get; set; }
    }
}
