/*
 * Describes an edition with an integer Id inherited from EntityDto, a display name, an optional
 * trial length, optional prices and two flags.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Sessions.Dto
{
    public class EditionInfoDto : EntityDto
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// The nullable members read as null when no value is supplied.
        /// </summary>
        public int? TrialDayCount { get; set; }

        public decimal? MonthlyPrice { get; set; }

        public decimal? AnnualPrice { get; set; }

        public bool IsHighestEdition { get; set; }
        
        public bool IsFree { get; set; }
    }
}
